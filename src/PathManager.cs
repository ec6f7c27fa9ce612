/// <summary>
/// The limits of one path finder's search.
/// </summary>
[System.Serializable]
public class PathManager
{
	public int m_maxNumberOfNodesPerPlanner;
	public int m_maxNumberOfPlanners;
	public int m_maxNumberOfCyclesPerFrame;
	public int m_maxNumberOfCyclesPerPlanner;
}
