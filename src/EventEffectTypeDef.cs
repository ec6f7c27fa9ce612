/// <summary>
/// Values run explicitly 1 to 6, so default zero has no name.
/// </summary>
public enum EventEffectTypeDef 
: int
{
	ITEM_DROP_ADD_RATE = 1,
	EXPERIENCE = 2,
	PARAM = 3,
	LEGEND_DROP_ADD_NUM = 4,
	LEGEND_DROP_ADD_RATE = 5,
	ITEM_DROP_ADD_NUM = 6
}
