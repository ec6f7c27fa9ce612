/// <summary>
/// Three range behaviours numbered 0 to 2, and MAX equals 3.
/// </summary>
public enum DEF_RANGE_TYPE
: int
{
	MOVE_ALL_RANGE,
	TGT_DEAD_RETURN,
	MY_SHIP_ONLY,
	MAX
}
