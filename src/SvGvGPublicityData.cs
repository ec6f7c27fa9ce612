/// <summary>
/// Pairs an int phase_id with the gvg_msg string and has no behavior.
/// </summary>
public class SvGvGPublicityData
{
    public int phase_id;
    public string gvg_msg;
}
