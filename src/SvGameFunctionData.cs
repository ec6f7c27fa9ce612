/// <summary>
/// The feature switches that GetUrl answers, 1 for on.
/// </summary>
public class SvGameFunctionData
{
	public int	enable_noah;
	public int	enable_use_post;
	public int	enable_guild;
	public int	enable_pvp;
	public int	enable_league_pvp;
	public int	enable_ga;
	public int	enable_league_ga;
}
