using UnityEngine;

/// <summary>
/// The straight band marking a skill's range: placed at pos, stretched to scale_z, turned to the
/// skill's angles and flipped when turn is set.
/// </summary>
public class SkillAttackRangeStraight : MonoBehaviour
{
	public void Show(Vector3 pos, float rot_x, float rot_y, float scale_z, bool turn)
	{
		transform.position = pos;
		transform.rotation = Quaternion.Euler(rot_x, rot_y, 0f);
		transform.localScale = new Vector3(turn ? -1f : 1f, 1f, scale_z);
	}
}
