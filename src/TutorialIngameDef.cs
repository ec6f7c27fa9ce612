/// <summary>
/// The in-game tutorials; each is a bit of TutorialManager.IngameTutorial.
/// </summary>
public enum TutorialIngameDef
{
	MAP_PvP,
	SIM_GADefenseSetting,
}
