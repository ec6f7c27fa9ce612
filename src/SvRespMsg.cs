/// <summary>
/// Holds the message text str with an int is_dialog and three byte fields r, g and b.
/// </summary>
public class SvRespMsg
{
    public byte r;
    public byte g;
    public byte b;
    public int is_dialog;
    public string str;
}
