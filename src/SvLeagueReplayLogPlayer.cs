/// <summary>
/// Five fields for one player, including is_win and rank; only name is a string.
/// </summary>
public class SvLeagueReplayLogPlayer
{
    public int user_id;
    public string name;
    public int level;
    public int is_win;
    public int rank;
}
