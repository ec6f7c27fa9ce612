/// <summary>
/// Eight sequence steps, NONE 0 through RELOAD 7, numbered in declaration order.
/// </summary>
public enum EDIT_SEQ
: int
{
	NONE,
	LOAD_SOLDIER_DATA,
	LOAD_TBL,
	LOAD,
	INIT,
	PLAY,
	RELEASE,
	RELOAD
}
