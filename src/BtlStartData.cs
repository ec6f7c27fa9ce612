/// <summary>
/// What a battle starts from: its kind, its players and the SP treasure ships that join the enemy.
/// </summary>
public class BtlStartData
{
	public BATTLE_ID			battle_id;
	public BtlStartPlayerData[]	player_data	= new BtlStartPlayerData[0];
	public BtlStartShipData[]	sp_treasure_ship_data	= new BtlStartShipData[0];
}
