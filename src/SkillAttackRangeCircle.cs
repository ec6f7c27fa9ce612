using UnityEngine;

/// <summary>
/// The circle marking a skill's range: placed at pos, sized to the outer range, turned to the
/// skill's facing and flipped when turn is set.
/// </summary>
public class SkillAttackRangeCircle : MonoBehaviour
{
	public void Show(Vector3 pos, float rot_y, float outer_range, bool turn)
	{
		transform.position = pos;
		transform.rotation = Quaternion.Euler(0f, rot_y, 0f);
		transform.localScale = new Vector3(turn ? -outer_range : outer_range, 1f, outer_range);
	}
}
