/*
 * Parses a scene-change line: datas[0] is the branch and datas[2] the scene name, kept as text
 * until the handler parses it.
 */
namespace Drama
{
	public class SceneChangeCommand : ICommand
	{
		// vars
		public string scene_name;
		

		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.SCENE_CHANGE; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];
			scene_name = datas[++i];
		}
	}
}
