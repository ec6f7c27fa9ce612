/// <summary>
/// Wraps a single int, available_reset_num, which stays zero until assigned.
/// </summary>
public class SvExpedition
{
    public int available_reset_num;
}
