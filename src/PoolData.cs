using UnityEngine;

/// <summary>
/// One pool of ObjectPoolBase: its prefab, how many may exist, and how many are made up front.
/// </summary>
public class PoolData
{
	public GameObject	prefab;
	public int			max_count;
	public int			prepare_count;
}
