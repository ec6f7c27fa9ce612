/// <summary>
/// Two label kinds, NUMBER 0 and MOJI 1, and MAX equals 2.
/// </summary>
public enum DAMAGE_LABEL_MOJI
: int
{
	NUMBER,
	MOJI,
	MAX
}
