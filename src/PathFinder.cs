using UnityEngine;

/// <summary>
/// The path finder of one ship: its search limits, and the player and ship it moves.
/// </summary>
public class PathFinder : MonoBehaviour
{
	public PathManager m_path_manager = new PathManager();
	public int m_pl_idx;
	public int m_ship_idx;
}
