using System.Collections.Generic;

/// <summary>
/// The master data sent by GetBaseData, keyed by id.
/// </summary>
public class BaseData
{
	public Dictionary<int, SvHeroData>	heroList	= new Dictionary<int, SvHeroData>();
	public Dictionary<int, SvQuestData>	questList	= new Dictionary<int, SvQuestData>();
	public Dictionary<int, SvShipData>	shipList	= new Dictionary<int, SvShipData>();
}
