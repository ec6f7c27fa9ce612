/// <summary>
/// Groups three int prize values with a prize_name string, and has no methods.
/// </summary>
public class SvCpPrizepackData
{
    public int prize_type;
    public int prize_id;
    public int prize_num;
    public string prize_name;
}
