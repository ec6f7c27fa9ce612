using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The animations of the skills being shown, kept so the battle can run them with the skill.
/// </summary>
public class BtlSkillManager
{
	public readonly List<Animation> m_skill_animations = new List<Animation>();

	public void AddSkillAnimation(Animation anim)
	{
		m_skill_animations.Add(anim);
	}
}
