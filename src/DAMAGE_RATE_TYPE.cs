/// <summary>
/// Twenty-five damage rate categories numbered 0 to 24; MAX equals 25, their count, so added
/// members belong before it.
/// </summary>
public enum DAMAGE_RATE_TYPE
: int
{
	SHIP,
	CHARA,
	MONSTER,
	MOTHER_CANNON,
	RAM,
	FLY_OBJECT,
	NOT_FLY_OBJECT,
	SHIP_MOTHER,
	SHIP_TRANS,
	SHIP_ARMOR,
	SHIP_FRIGATE,
	SWORD,
	GUNNER,
	GIANT,
	THIEF,
	FLY,
	CASTER,
	HEALER,
	KNIGHT,
	SHIELD,
	CANNONEER,
	SUPPORT,
	BOXER,
	SKILL_DAMAGE,
	NOT_SKILL_DAMAGE,
	MAX
}
