using UnityEngine;

/// <summary>
/// Locks the league's battle button: LockAggregate(true) leaves it usable and false locks it while
/// results are counted; LockServer locks it while the feature is off.
/// </summary>
public class UIButtonLock_League : MonoBehaviour
{
	[SerializeField] UIButton m_button;

	public void LockAggregate(bool is_enable)
	{
		m_button.isEnabled = is_enable;
	}

	public void LockServer()
	{
		m_button.isEnabled = false;
	}
}
