/// <summary>
/// The player's parameters: resources, the league costs and the crew limit.
/// </summary>
public class SvUserParam
{
	public int	gold;
	public int	food;
	public int	cp;
	public int	pvp_cost;
	public int	pvp_cost_max;
	public int	ga_cost;
	public int	ga_cost_max;
	public int	crew_max;
}
