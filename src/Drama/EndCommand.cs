/*
 * Marks the end of a script; it takes no arguments, no branch and no asset.
 */
namespace Drama
{
	public class EndCommand : ICommand
	{
		// iface
		public string Branch { get { return string.Empty; } }
		public COMMAND CmdType { get { return COMMAND.END; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
		}
	}
}
