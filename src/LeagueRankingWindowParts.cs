using UnityEngine;

/// <summary>
/// One part of the league ranking window, which shows what LeagueCommonData hands it in its label.
/// </summary>
public class LeagueRankingWindowParts : MonoBehaviour
{
	[SerializeField] protected UILabel m_text;

	public void SetActive(bool active)
	{
		gameObject.SetActive(active);
	}
}
