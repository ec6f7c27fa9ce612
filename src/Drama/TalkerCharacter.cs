namespace Drama
{
	/// <summary>
	/// A speaker: the character shown (with its textures) and its speech balloon.
	/// </summary>
	public class TalkerCharacter : IDramaTalker
	{
		public int chara_id = DramaDef.INVALID_CHARA_ID;
		public CharaTexData tex;
		public bool balloon_open;

		public void Init()
		{
			ClearCharacterImmediate();
		}

		public void CloseBalloon()
		{
			balloon_open = false;
		}

		public void SetCharacter(int chara_id, CharaTexData tex)
		{
			this.chara_id = chara_id;
			this.tex = tex;
		}

		public void ClearCharacterImmediate()
		{
			CloseBalloon();
			SetCharacter(DramaDef.INVALID_CHARA_ID, null);
		}
	}
}
