/*
 * Parses a picture-explanation line into a layer and the texture names looked up from the
 * HelpExplainTex table.
 */
namespace Drama
{
	public class ExplanationCommand : ITexturesRequier
	{
		//ifase
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.EXPLANATION; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public PANEL_TYPE Layer { get; private set; }
		public string[] TexNames { get; private set; }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			string arg1 = datas[++i];
			string arg2 = datas[++i];

			int id;
			// arg1 may be a number or an EXPLAIN_TEXTURES member name, whose numeric value becomes
			// the table id; for example, "3" gives id 3.
			if( int.TryParse( arg1, out id ) == false )
			{
				EXPLAIN_TEXTURES et = (EXPLAIN_TEXTURES)System.Enum.Parse( typeof(EXPLAIN_TEXTURES), arg1 );
				id = (int)et;
			}

			// The layer defaults to UI_DIALOG when the second argument is empty.
			Layer = PANEL_TYPE.UI_DIALOG;
			if( string.IsNullOrEmpty( arg2 ) == false )
			{
				Layer = (PANEL_TYPE)System.Enum.Parse( typeof(PANEL_TYPE), arg2 );
			}
			
			HelpExplainTex explain_table = DataTableManager.GetData<HelpExplainTex>( id );
			// With no table row, TexNames stays null, and the handler passes it on unchanged.
			if( explain_table == null )
			{
				return;
			}
			TexNames = explain_table.names;
		}
	}
}
