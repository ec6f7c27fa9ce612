using UnityEngine;

/// <summary>
/// The straight band marking a skill's range: placed at pos, stretched to scale_z, turned to the
/// skill's angles and flipped when turn is set.
/// </summary>
public class SkillAttackRangeStraight : MonoBehaviour {
	public float m_rot_x;
	public float m_rot_y;
	public bool m_turn;

	public void Show(Vector3 pos, float rot_x, float rot_y, float scale_z, bool turn) {
		transform.position = pos;
		transform.localScale = new Vector3(1f, 1f, scale_z);
		m_rot_x = rot_x;
		m_rot_y = rot_y;
		m_turn = turn;
	}
}
