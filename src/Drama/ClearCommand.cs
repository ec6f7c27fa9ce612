/*
 * Parses which portrait position to clear.
 */
namespace Drama
{
	public class ClearCommand : ICommand
	{
		// vars
		public CHARA_POS position;
		

		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.CLEAR; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];
			i++;//デフォルトで空白が入ってくるので飛ばす
			// Reads datas[3]: i goes from 1 to 2 by the skip above, then to 3.
			string arg2 = datas[++i];
			
			// An empty value or the cancel value becomes NONE, which the handler treats as both
			// sides; any other text must name a CHARA_POS member or Enum.Parse throws.
			if( string.IsNullOrEmpty( arg2 ) || arg2 == DramaDef.CANCEL_PARAM )
			{
				position = CHARA_POS.NONE;
			}
			else
			{
				position = (CHARA_POS)System.Enum.Parse( typeof(CHARA_POS), arg2 );
			}
		}
	}
}
