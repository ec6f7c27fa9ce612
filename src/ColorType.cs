/// <summary>
/// Named colour constants as 24-bit hex values; pairs share values (InstMessage_Accept/Chat_System,
/// LessResource/BattleError), so reverse lookup is ambiguous.
/// </summary>
public enum ColorType
: int
{
	JackBlack = 0x282828,
	DramaLogTalker = 0x40E0D0,
	LessResource = 0xFF4040,
	InstMessage_Accept = 0xFFFF,
	Chat_System = 0xFFFF,
	Chat_Channel = 0xFFFFFF,
	Chat_All = 0xF4BC82,
	Chat_Alliance = 0xF39600,
	Chat_ItemLink = 0xFFF446,
	BattleError = 0xFF4040,
	CampaignNo = 0xFFFF00,
	SkillName = 0x4E36FF,
	JobChange = 0x008000,
	EventSpSkill = 0x9CFF
}
