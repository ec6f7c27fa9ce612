/// <summary>
/// What a battle starts from: its kind, its players, and the server's answer that readied it.
/// </summary>
public class BtlStartData {
	public BATTLE_ID			battle_id;
	public BtlStartPlayerData[]	player_data	= new BtlStartPlayerData[0];
	public ServerWebResponse	ready_response;
}
