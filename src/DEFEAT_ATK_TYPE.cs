/// <summary>
/// Attack kinds numbered 0 to 3, from NONE up to ALL.
/// </summary>
public enum DEFEAT_ATK_TYPE
: int
{
	NONE,
	NORMAL,
	SKILL,
	ALL
}
