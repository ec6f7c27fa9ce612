/// <summary>
/// Holds constants shared across the drama code. CANCEL_PARAM is the argument text that the BGM,
/// clear, SE and skip-button parsers turn into stop, none or off. INVALID_CHARA_ID is what
/// AwakeningHandler passes to empty each portrait.
/// </summary>
public class DramaDef
{
	public const string INVALID_DRAMA_NAME = "NONE";
	public const string EMPTY_PARAM = "";
	public const string CANCEL_PARAM = "-1";
	public const int INVALID_CHARA_ID = -1;
	public const int INVALID_OUTER_ID = -1;
	public const string INVALID_BG_ID = null;
	public const string INVALID_BGM_ID = null;
	public const string INVALID_OBJ_ID = null;
	public const string INVALID_EFFECT_ID = null;
	public const int INVALID_VOICE_ID = -1;
	public const string BALLOON_DEACTIVATE_PARAM = "-1";
	public const string INVALID_CHARA_TEX = "-1";
	public const int INVALID_TEXT_ID = -1;
	public const string MSG_SEND_SE = "SIM_18";
	public const float MSG_SEND_SE_VOL = 0.5f;
	public const int DYNAMIC_CHARA_HERO_ID = 10000;
	public const int DYNAMIC_CHARA_CREW_ID = 20000;
}
