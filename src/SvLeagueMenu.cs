/// <summary>
/// Holds open_state, a nested SvUserLeagueData, a caption string and three int league counts.
/// </summary>
public class SvLeagueMenu
{
    public int open_state;
    public SvUserLeagueData league;
    public string caption;
    public int rank_up_num;
    public int rank_down_num;
    public int top_league_id;
}
