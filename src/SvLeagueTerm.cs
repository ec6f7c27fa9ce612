/// <summary>
/// Term record with term_id, name, an int array of leagues, a long reward_grant_time and a nested
/// league_data.
/// </summary>
public class SvLeagueTerm
{
    public int term_id;
    public string name;
    public int[] leagues;
    public long reward_grant_time;
    public SvUserLeagueData league_data;
}
