// Stand-in for the Noah analytics service's client library: the service is not rebuilt, so
// Connect only notes and prints that the game started it.
using System;

public static class Noah
{
	public static void Connect()
	{
		Console.WriteLine("Noah: analytics started");
	}
}
