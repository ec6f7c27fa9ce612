/// <summary>
/// A crew member the player holds, and the ship it is placed on (0 for none).
/// </summary>
public class SvUserCrewData
{
	public long	key;
	public int	crew_id;
	public long	ship_key;
}
