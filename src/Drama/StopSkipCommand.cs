/*
 * Reads only the branch from datas[0]; it carries no other arguments and needs no asset.
 */
namespace Drama
{
	public class StopSkipCommand : ICommand
	{
		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.STOP_SKIP; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			Branch = datas[0];
		}
	}
}
