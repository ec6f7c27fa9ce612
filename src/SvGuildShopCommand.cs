/// <summary>
/// Server data whose fields the client does not read yet.
/// </summary>
public class SvGuildShopCommand
{
}
