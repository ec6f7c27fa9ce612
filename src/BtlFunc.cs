using UnityEngine;

/// <summary>
/// The battle's debug output.
/// </summary>
public static class BtlFunc
{
	public static void DEBUG_LOG(string message)
	{
		Debug.Log(message);
	}

	public static void DEBUG_WARNING(string message)
	{
		Debug.LogWarning(message);
	}

	public static void DEBUG_BREAK()
	{
		Debug.Break();
	}
}
