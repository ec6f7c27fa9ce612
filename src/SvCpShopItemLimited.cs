/// <summary>
/// Pairs the int is_first_only with a message string; SvProductID nests it as limited_item.
/// </summary>
public class SvCpShopItemLimited
{
    public int is_first_only;
    public string message;
}
