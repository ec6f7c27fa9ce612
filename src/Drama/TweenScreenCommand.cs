/*
 * Parses which screen movement to play from datas[2], by SCREEN_MOVEMENT member name; Enum.Parse
 * throws on an unknown name.
 */
namespace Drama
{
	public class TweenScreenCommand : ICommand
	{
		// vars
		public SCREEN_MOVEMENT id_tween;
		

		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.TWEEN_SCREEN; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];
			id_tween = (SCREEN_MOVEMENT)System.Enum.Parse(typeof(SCREEN_MOVEMENT),datas[++i]);
		}
	}
}
