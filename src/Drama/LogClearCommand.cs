/*
 * An argument-free command that ExtRentalCommand constructs directly as a pre-execute step; Parse
 * reads nothing.
 */
namespace Drama
{
	// 空
	public class LogClearCommand : ICommand
	{
		// iface
		public string Branch { get { return string.Empty; } }
		public COMMAND CmdType { get { return COMMAND.LOG_CLEAR; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }
		
		public void Parse(string[] datas)
		{
		}
	}
}
