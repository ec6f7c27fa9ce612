/// <summary>
/// Six shop item categories, CP 0 through MONTHLY 5, numbered implicitly.
/// </summary>
public enum CpShopItemDef 
: int
{
	CP,
	ITEM_PACK,
	NOAH_OFFER,
	OMAKE,
	SHOP_OFFER,
	MONTHLY
}
