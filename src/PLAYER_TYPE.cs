/// <summary>
/// The two sides of a battle, by their index in the start data.
/// </summary>
public enum PLAYER_TYPE
{
	PLAYER,
	ENEMY,
}
