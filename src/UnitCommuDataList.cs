/*
 * Groups commu data entries under one serif set ID and commu type.
 */
using System.Collections.Generic;

/// <summary>
/// なかよし度の会話と現在の進捗データを保持する
/// </summary>
public class UnitCommuDataList {
	public	int							serif_set_id;
	public	int							commu_type;
	public	List<SvUnitCommuData>		datas;
}
