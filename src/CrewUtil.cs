/// <summary>
/// Crew helpers over the player's crew.
/// </summary>
public static class CrewUtil
{
	/// <summary>
	/// The crew not placed on a ship.
	/// </summary>
	public static int GetUnsetCrewCount()
	{
		int count = 0;
		foreach (SvUserCrewData crew in UserDataManager.Crews)
		{
			if (crew.ship_key == 0)
			{
				count++;
			}
		}
		return count;
	}
}
