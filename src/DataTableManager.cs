using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The client's data tables, each loaded once from its file &lt;TypeName&gt;.txt in the folder that
/// the GAME_DATA_TABLE_DIR setting names (DataTable beside the program by default).
/// </summary>
public static class DataTableManager
{
	static readonly Dictionary<Type, Dictionary<int, IdRecord>> s_tables = new Dictionary<Type, Dictionary<int, IdRecord>>();

	public static string DataFolder
	{
		get { return Environment.GetEnvironmentVariable("GAME_DATA_TABLE_DIR") ?? Path.Combine(AppContext.BaseDirectory, "DataTable"); }
	}

	/// <summary>
	/// The record of that id, or null when the table lacks it.
	/// </summary>
	public static T GetData<T>(int id) where T : IdRecord, new()
	{
		Dictionary<int, IdRecord> table;
		if (!s_tables.TryGetValue(typeof(T), out table))
		{
			table = Load<T>();
			s_tables[typeof(T)] = table;
		}
		IdRecord record;
		return table.TryGetValue(id, out record) ? (T)record : null;
	}

	static Dictionary<int, IdRecord> Load<T>() where T : IdRecord, new()
	{
		Dictionary<int, IdRecord> table = new Dictionary<int, IdRecord>();
		string path = Path.Combine(DataFolder, typeof(T).Name + ".txt");
		if (!File.Exists(path))
		{
			UnityEngine.Debug.LogWarning("no data table " + path);
			return table;
		}
		TextReader tr = new TextReader(File.ReadAllText(path));
		while (!tr.IsEnd)
		{
			T record = new T();
			record.TextRead(tr);
			table[record.key.id] = record;
		}
		return table;
	}
}
