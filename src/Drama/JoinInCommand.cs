/*
 * Takes no arguments: Parse does nothing, the branch is empty and no asset is required.
 */
namespace Drama
{
	//消化用
	public class JoinInCommand: ICommand 
	{
		// iface
		public string Branch { get { return string.Empty; } }
		public COMMAND CmdType { get { return COMMAND.JOIN_IN; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			;
		}
	}
}
