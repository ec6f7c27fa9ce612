/*
 * Parses a tutorial line: datas[2] is passed to the tutorial as-is.
 */
namespace Drama
{
	public class TutorialCommand : ICommand
	{
		// vars
		public string param;
		public bool enable_touch;


		//ifase
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.TUTORIAL; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }
		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			param = datas[++i];
			string arg2 = datas[++i];

			// An empty value defaults to true; other text goes to bool.Parse, which accepts true
			// or false in any letter case and throws otherwise.
			if( string.IsNullOrEmpty( arg2 ) )
			{
				enable_touch = true;
			}
			else
			{
				enable_touch = bool.Parse( arg2 );
			}
		}
	}
}
