/// <summary>
/// A hero of the master data.
/// </summary>
public class SvHeroData
{
	public int	hero_id;
	public string	name;
	public int	unit_type;
	public int	color;
}
