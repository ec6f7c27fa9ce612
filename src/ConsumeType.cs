/// <summary>
/// Fifteen consumable resource kinds numbered 0 to 14; inserting members renumbers later ones.
/// </summary>
public enum ConsumeType 
: int
{
	CP,
	BUY_CP,
	Gold,
	Food,
	Stamina,
	Time,
	PvPCost,
	GACost,
	GachaPoint,
	DecoPoint,
	PeridotPoint,
	TravelPoint,
	CommonGuildPoint,
	PlayerGuildPoint,
	DockyardPoint
}
