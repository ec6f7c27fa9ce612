/// <summary>
/// The sort categories of ships, and their texts from the localization file (SORT_SHIP_&lt;category&gt;).
/// </summary>
public static class SortShip
{
	public enum SortShipCategory
	{
		NEW,
		LEVEL,
		HP,
		ATTACK,
		DEFENSE,
	}

	public static string SortCategoryToKey(SortShipCategory category)
	{
		return Localization.Get("SORT_SHIP_" + category);
	}
}
