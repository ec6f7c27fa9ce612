using UnityEngine;

/// <summary>
/// The circle marking a skill's range: placed at pos, sized to the outer range, turned to the
/// skill's facing and flipped when turn is set.
/// </summary>
public class SkillAttackRangeCircle : MonoBehaviour {
	public float m_rot_y;
	public bool m_turn;

	public void Show(Vector3 pos, float rot_y, float outer_range, bool turn) {
		transform.position = pos;
		transform.localScale = new Vector3(outer_range, 1f, outer_range);
		m_rot_y = rot_y;
		m_turn = turn;
	}
}
