using System;

/// <summary>
/// Time helpers.
/// </summary>
public static class TimeUtil
{
	/// <summary>
	/// A Unix time as the local date, with the time of day when with_time is set.
	/// </summary>
	public static string GetDateTime(long time, bool with_time)
	{
		DateTimeOffset local = DateTimeOffset.FromUnixTimeSeconds(time).ToLocalTime();
		return local.ToString(with_time ? "yyyy/MM/dd HH:mm" : "yyyy/MM/dd");
	}
}
