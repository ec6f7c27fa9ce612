/// <summary>
/// The items a ranking pays out.
/// </summary>
public class SvRankingReward
{
	public SvItemData[]	items;
}
