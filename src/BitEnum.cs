using System;

namespace BitEnumExtension
{
	/// <summary>
	/// Bit tests on flag enums.
	/// </summary>
	public static class BitEnum
	{
		public static bool HasFlag<T>(T value, T flag) where T : Enum
		{
			long f = Convert.ToInt64(flag);
			return (Convert.ToInt64(value) & f) == f;
		}
	}
}
