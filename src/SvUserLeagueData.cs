/// <summary>
/// The player's place in a league: league id, rank, and whether the last result is still to be checked.
/// </summary>
public class SvUserLeagueData {
	public int	league_id;
	public int	rank;
	public int	check_result;
}
