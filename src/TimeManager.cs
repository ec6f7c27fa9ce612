using System;

/// <summary>
/// The current time, in Unix seconds as the server's times are.
/// </summary>
public static class TimeManager
{
	public static long CurrentTime
	{
		get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
	}
}
