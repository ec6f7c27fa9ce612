/*
 * Parses whether the skip button is switched on: an empty datas[2] or the cancel value gives
 * false, and any other text, even "false", gives true.
 */
namespace Drama
{
	public class SkipButtonCommand : ICommand
	{
		// vars
		public bool isOn { get; private set; }


		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.SKIP_BUTTON; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			string arg1 = datas[++i];
			if( string.IsNullOrEmpty( arg1 ) || arg1 == DramaDef.CANCEL_PARAM )
			{
				isOn = false;
			}
			else
			{
				isOn = true;
			}
		}
	}
}
