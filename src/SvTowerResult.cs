/// <summary>
/// Long ranking_id with ranking_1, ranking_2 and the matching new_record ints.
/// </summary>
public class SvTowerResult
{
    public long ranking_id;
    public int ranking_1;
    public int ranking_2;
    public int new_record_ranking_1;
    public int new_record_ranking_2;
}
