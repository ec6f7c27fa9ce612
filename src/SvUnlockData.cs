/// <summary>
/// Item id and category ints with one string, param_0.
/// </summary>
public class SvUnlockData
{
    public int item_id;
    public int item_category;
    public string param_0;
}
