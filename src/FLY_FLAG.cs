/// <summary>
/// Four states numbered 0 to 3, NONE through END, implicitly.
/// </summary>
public enum FLY_FLAG 
: int
{
	NONE,
	WAIT,
	PLAY,
	END
}
