using System;
using System.Collections.Generic;
using System.IO;
using Drama;
using UnityEngine;

/// <summary>
/// Loads a drama script by name and plays it through the drama player. A script is the file
/// &lt;name&gt;.txt in the folder that the GAME_DRAMA_DIR setting names (Drama beside the program by
/// default): one row a line, its cells separated by tabs. IsFinished is false while one plays.
/// </summary>
public class DramaDataManager : SingletonBase<DramaDataManager>
{
	const string PLAYER_PREFAB = "Prefabs/Drama/DramaPlayer";
	const int CELLS = 8;

	public static bool IsFinished = true;
	public static bool IsJoinInValid;
	public static int s_joinin_hero_id;
	public static bool s_joinin_sent_inbox;

	/// <summary>
	/// The extra commands that the drama being loaded may run.
	/// </summary>
	public EXT_CMD_STATE ExtCmdState;

	public static string DramaFolder
	{
		get { return Environment.GetEnvironmentVariable("GAME_DRAMA_DIR") ?? Path.Combine(AppContext.BaseDirectory, "Drama"); }
	}

	/// <summary>
	/// Plays the drama of that name, its skip button shown from the start when skip_button is set.
	/// </summary>
	public void Load(string drama_name, bool skip_button)
	{
		string path = Path.Combine(DramaFolder, drama_name + ".txt");
		if (!File.Exists(path))
		{
			Debug.LogWarning("no drama " + path);
			IsFinished = true;
			return;
		}
		List<string[]> rows = new List<string[]>();
		foreach (string line in File.ReadAllLines(path))
		{
			if (line.Trim().Length == 0)
			{
				continue;
			}
			string[] cells = line.Split('\t');
			Array.Resize(ref cells, Math.Max(cells.Length, CELLS));
			for (int i = 0; i < cells.Length; i++)
			{
				cells[i] = cells[i] ?? string.Empty;
			}
			rows.Add(cells);
		}

		IsFinished = false;
		GameObject go = Instantiate(Resources.Load(PLAYER_PREFAB)) as GameObject;
		// The drama plays on across the scene changes that its script makes.
		DontDestroyOnLoad(go);
		go.GetComponent<DramaPlayer>().Play(rows, skip_button, delegate { IsFinished = true; });
	}
}
