// Stand-in for NGUI's Localization: reads the project's own localization file, Localization.txt
// beside the program, one "KEY=text" a line. A key the file lacks comes back as itself.
using System;
using System.Collections.Generic;
using System.IO;

public static class Localization
{
	static Dictionary<string, string> s_texts;

	public static string Get(string key)
	{
		if (s_texts == null) { s_texts = Load(Path.Combine(AppContext.BaseDirectory, "Localization.txt")); }
		return key != null && s_texts.TryGetValue(key, out string text) ? text : key;
	}

	static Dictionary<string, string> Load(string path)
	{
		Dictionary<string, string> texts = new Dictionary<string, string>();
		if (!File.Exists(path)) { return texts; }
		foreach (string line in File.ReadAllLines(path))
		{
			int eq = line.IndexOf('=');
			if (eq <= 0 || line.StartsWith("#")) { continue; }
			texts[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
		}
		return texts;
	}
}
