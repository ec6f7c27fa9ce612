/// <summary>
/// Product state keyed by a long user_product_id, with int max, value and per_hour and a long
/// max_time.
/// </summary>
public class SvProductAllData
{
    public long user_product_id;
    public int type;
    public int max;
    public long max_time;
    public int value;
    public int per_hour;
}
