/// <summary>
/// Holds an int array my_point, an int raniking_id and an int my_rank.
/// </summary>
public class SvRankingInfo
{
    public int[] my_point;
    public int raniking_id;
    public int my_rank;
}
