using System.Collections.Generic;
using UnityEngine;

namespace Drama
{
	/// <summary>
	/// The parts of the drama screen that the handlers work on.
	/// </summary>
	public class DramaProperty
	{
		public GameObject buttons;
		public Dictionary<CHARA_POS, TalkerCharacter> characters = new Dictionary<CHARA_POS, TalkerCharacter>();
		public Dictionary<TALKER, IDramaTalker> talkers = new Dictionary<TALKER, IDramaTalker>();
		public DramaFade fade;
		public UITexture tex_obj;
		public DramaLog log = new DramaLog();
	}
}
