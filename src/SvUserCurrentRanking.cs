/// <summary>
/// Ranking entry with id, rank, a single point and an int array points.
/// </summary>
public class SvUserCurrentRanking
{
    public int id;
    public int rank;
    public int point;
    public int[] points;
}
