/// <summary>
/// Four hit modes numbered 0 to 3, with NORMAL as default zero.
/// </summary>
public enum DAMAGE_HIT
: int
{
	NORMAL,
	FORCE_HIT,
	FORCE_HIT_MUTEKI,
	SURE_HIT
}
