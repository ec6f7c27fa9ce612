/// <summary>
/// Readies a league battle with the server, then starts the battle scene with its start data.
/// </summary>
public static class BtlStart
{
	public const string BATTLE_SCENE = "battle";

	/// <summary>
	/// The start data of the battle being started, which the battle scene's BtlMain takes.
	/// </summary>
	public static BtlStartData s_start_data;

	public static void GetPvPOpponent()
	{
		Ready(GameGetPvPOpponentRequest.Create(), BATTLE_ID.PVP);
	}

	public static void ReadyGrandAreanaBattle()
	{
		Ready(GameReadyGABattleDummyRequest.Create(), BATTLE_ID.GA);
	}

	static void Ready(ServerWebRequestFunctions request, BATTLE_ID battle_id)
	{
		new ConnectBase().Request(request, delegate(bool success, ServerWebResponse response)
		{
			if (!success)
			{
				return;
			}
			BtlStartData data = new BtlStartData();
			data.battle_id = battle_id;
			// The league answers carry no ships or heroes that the client reads: both players start with none.
			data.player_data = new BtlStartPlayerData[BtlDef.PLAYER_MAX];
			for (int pl_idx = 0; pl_idx < BtlDef.PLAYER_MAX; pl_idx++)
			{
				data.player_data[pl_idx] = new BtlStartPlayerData();
			}
			s_start_data = data;
			UnityEngine.SceneManagement.SceneManager.LoadScene(BATTLE_SCENE);
		}, true);
	}
}
