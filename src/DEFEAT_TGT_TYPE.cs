/// <summary>
/// Seven target kinds, NONE 0 through ALL 6, numbered by declaration order.
/// </summary>
public enum DEFEAT_TGT_TYPE
: int
{
	NONE,
	SHIP_OBJ,
	SHIP,
	CHARA,
	MONSTER,
	MONSTER_OBJ_DESTROY,
	ALL
}
