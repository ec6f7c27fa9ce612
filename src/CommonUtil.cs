/// <summary>
/// Helpers over item types. Gold, food and CP are the player's parameters rather than items.
/// </summary>
public static class CommonUtil
{
	public const int ITEM_TYPE_GOLD	= 1;
	public const int ITEM_TYPE_FOOD	= 2;
	public const int ITEM_TYPE_CP	= 3;

	public static bool IsParameter(int type)
	{
		return type == ITEM_TYPE_GOLD || type == ITEM_TYPE_FOOD || type == ITEM_TYPE_CP;
	}

	/// <summary>
	/// The player's amount of a parameter type; 0 for any other type.
	/// </summary>
	public static int GetUserParam(int type)
	{
		switch (type)
		{
		case ITEM_TYPE_GOLD:	return UserDataManager.Param.gold;
		case ITEM_TYPE_FOOD:	return UserDataManager.Param.food;
		case ITEM_TYPE_CP:		return UserDataManager.Param.cp;
		}
		return 0;
	}
}
