/// <summary>
/// Which server a request goes to: the game server (commonURL) or the chat server (chatURL).
/// </summary>
public enum SERVER_TYPE
{
	SIM,
	CHAT,
}
