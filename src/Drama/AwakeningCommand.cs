/*
 * Carries no arguments: Parse does nothing, the branch is empty and no asset is required.
 */
namespace Drama
{
	//アビリティ解放消化用
	public class AwakeningCommand: ICommand 
	{
		// iface
		public string Branch { get { return string.Empty; } }
		public COMMAND CmdType { get { return COMMAND.AWAKENING; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			;
		}
	}
}
