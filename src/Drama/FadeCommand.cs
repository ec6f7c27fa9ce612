/*
 * Parses a fade line into a direction, a colour and a duration.
 */
using UnityEngine;

namespace Drama
{
	public class FadeCommand : ICommand
	{
		//vars
		public FADE direction;
		public Color color;
		public int millisec;
		


		// iface
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.FADE; } }
		public ASSET AssetRequierment { get { return ASSET.NONE; } }

		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];
			direction = (FADE)System.Enum.Parse(typeof(FADE),datas[++i]);

			COLOR enum_color = (COLOR)System.Enum.Parse(typeof(COLOR),datas[++i]);
			// The COLOR member's value is split as 0xRRGGBB; for example, 0x336699 gives r=0x33,
			// g=0x66 and b=0x99 after the shifts and subtractions below.
			uint argb = (uint)enum_color;
			
			uint r = argb >> 16;
			argb -= r << 16;
			
			uint g = argb >> 8;
			argb -= g << 8;
			
			uint b = argb;
			
			// Alpha is left at the three-argument Color default.
			color = new Color((float)r/255.0f, (float)g/255.0f, (float)b/255.0f );
			// Reads datas[4]: an empty value means 500 ms; otherwise int.Parse is used, which
			// throws on non-numeric text.
			millisec = string.IsNullOrEmpty( datas[++i] ) ? 500 : int.Parse( datas[i] );
		}

	}
}
