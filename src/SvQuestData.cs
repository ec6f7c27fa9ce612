/// <summary>
/// A quest of the master data.
/// </summary>
public class SvQuestData
{
	public int	quest_id;
	public int	type;
	public int	effect_type;
	public string	title_text;
}
