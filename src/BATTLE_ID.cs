/// <summary>
/// The kind of a battle.
/// </summary>
public enum BATTLE_ID
{
	QUEST,
	TEST,
	PVP,
	GA,
}
