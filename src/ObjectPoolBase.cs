using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A singleton that keeps pools of objects made from prefabs, one pool per m_pool_data entry.
/// GetPooledObject shows a free object of a pool (made on demand up to its max count), Relase hides
/// every object of a pool again, RelaseAll those of every pool.
/// </summary>
public class ObjectPoolBase<T> : SingletonBase<T> where T : class
{
	public PoolData[] m_pool_data;
	readonly List<List<GameObject>> m_pools = new List<List<GameObject>>();

	public virtual void LoadPoolObject()
	{
		m_pools.Clear();
		for (int i = 0; i < m_pool_data.Length; i++)
		{
			m_pools.Add(new List<GameObject>());
			for (int j = 0; j < m_pool_data[i].prepare_count; j++)
			{
				Make(i);
			}
		}
	}

	/// <summary>
	/// A free object of the pool, shown; null when the pool's every object is in use.
	/// </summary>
	public GameObject GetPooledObject(int index)
	{
		foreach (GameObject obj in m_pools[index])
		{
			if (!obj.activeSelf)
			{
				obj.SetActive(true);
				return obj;
			}
		}
		if (m_pools[index].Count >= m_pool_data[index].max_count)
		{
			return null;
		}
		GameObject made = Make(index);
		made.SetActive(true);
		return made;
	}

	public void Relase(int index)
	{
		foreach (GameObject obj in m_pools[index])
		{
			obj.SetActive(false);
		}
	}

	public void RelaseAll()
	{
		for (int i = 0; i < m_pools.Count; i++)
		{
			Relase(i);
		}
	}

	GameObject Make(int index)
	{
		GameObject obj = Instantiate(m_pool_data[index].prefab) as GameObject;
		obj.SetActive(false);
		obj.transform.parent = transform;
		m_pools[index].Add(obj);
		return obj;
	}
}
