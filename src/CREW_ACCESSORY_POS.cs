/// <summary>
/// Where a crew accessory sits; the tables store it as an int.
/// </summary>
public enum CREW_ACCESSORY_POS
{
}
