/// <summary>
/// Three message severities: Info 0, Warn 1 and Error 2.
/// </summary>
public enum EditMsgType
: int
{
	Info,
	Warn,
	Error
}
