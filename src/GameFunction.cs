/// <summary>
/// The feature switches that GetUrl answers; every feature is off until they are set.
/// </summary>
public static class GameFunction
{
	public enum EnableType
	{
		GUILD,
		PVP,
		LEAGUE_PVP,
		GA,
		LEAGUE_GA,
	}

	static SvGameFunctionData s_functions;

	public static void SetGameFunctionData(SvGameFunctionData functions)
	{
		s_functions = functions;
	}

	public static bool IsEnabled(EnableType type)
	{
		if (s_functions == null)
		{
			return false;
		}
		switch (type)
		{
		case EnableType.GUILD:		return s_functions.enable_guild == 1;
		case EnableType.PVP:		return s_functions.enable_pvp == 1;
		case EnableType.LEAGUE_PVP:	return s_functions.enable_league_pvp == 1;
		case EnableType.GA:			return s_functions.enable_ga == 1;
		case EnableType.LEAGUE_GA:	return s_functions.enable_league_ga == 1;
		}
		return false;
	}
}
