/// <summary>
/// Three exchange kinds: GOLD 0, FOOD 1 and TIME 2.
/// </summary>
public enum ExchangeType 
: int
{
	GOLD,
	FOOD,
	TIME
}
