/// <summary>
/// Three play states numbered 0 to 2, with NONE as default.
/// </summary>
public enum EFF_PLAY_STATE
: int
{
	NONE,
	READY,
	PLAY
}
