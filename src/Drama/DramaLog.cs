using System.Collections.Generic;

namespace Drama
{
	/// <summary>
	/// The lines spoken so far, which the player can read back.
	/// </summary>
	public class DramaLog
	{
		public readonly List<string> lines = new List<string>();

		public void Clear()
		{
			lines.Clear();
		}
	}
}
