/// <summary>
/// Close is explicitly -1, then Top 0 through GetUserData 13.
/// </summary>
public enum DebugState 
: int
{
	Close = -1,
	Top,
	System,
	Battle,
	Sim,
	Map,
	Tool,
	LogView,
	Tutorial,
	GVG,
	League,
	Raid,
	Tower,
	PlayerParam,
	GetUserData
}
