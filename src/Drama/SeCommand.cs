/*
 * Parses a sound-effect line: datas[2] is the effect name.
 */
namespace Drama
{
	public class SeCommand : ICommand
	{
		// vars
		public string SeName { get; private set; }
		

		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.SE; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }
		
		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			string se = datas[++i];
			// The cancel value maps to the text "NONE", which SeHandler treats as stop.
			if( se == DramaDef.CANCEL_PARAM )
			{
				SeName = "NONE";
			}
			else
			{
				SeName = se;
			}
		}
	}
}
