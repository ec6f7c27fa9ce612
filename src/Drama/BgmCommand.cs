/*
 * Reads a line that plays or stops background music; a null BgmName tells the handler to stop.
 */
namespace Drama
{
	public class BgmCommand : ICommand
	{
		// vars
		public string BgmName { get; private set; }
		

		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.BGM; } }
		public ASSET AssetRequierment { get { return ASSET.BGM; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			// Pre-incrementing from 1 reads datas[2]; datas[1] is never read.
			this.BgmName = datas[++i];
			
			if( this.BgmName == DramaDef.CANCEL_PARAM )	// stop
			{
				this.BgmName = null;
			}
		}
	}
}
