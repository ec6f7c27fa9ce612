/// <summary>
/// The sort categories of heroes, and their texts from the localization file (SORT_HERO_&lt;category&gt;).
/// </summary>
public static class SortHero
{
	public enum SortHeroCategory
	{
		NEW,
		LEVEL,
		RARITY,
		ATTACK,
		HP,
	}

	public static string SortCategoryToKey(SortHeroCategory category)
	{
		return Localization.Get("SORT_HERO_" + category);
	}
}
