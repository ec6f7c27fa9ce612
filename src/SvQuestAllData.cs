/// <summary>
/// A quest the player holds.
/// </summary>
public class SvQuestAllData
{
	public int	quest_id;
}
