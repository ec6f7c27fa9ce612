/// <summary>
/// The player's place in a league: league id, rank, whether the last result is still to be
/// checked, and whether the results are being counted (1).
/// </summary>
public class SvUserLeagueData
{
	public int	league_id;
	public int	rank;
	public int	check_result;
	public int	aggregating;
}
