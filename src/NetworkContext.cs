using System;

/// <summary>
/// The service addresses. commonURL starts at the address of the GetUrl call, taken from the
/// GAME_SERVER_URL setting (this machine by default); GetUrlMain then stores what the server answers.
/// </summary>
public static class NetworkContext
{
	public static string commonURL			= Environment.GetEnvironmentVariable("GAME_SERVER_URL") ?? "http://127.0.0.1:8580/";
	public static string assetURL;
	public static string noticeWebURL;
	public static string helpWebURL;
	public static string tokushouWebURL;
	public static string policyWebURL;
	public static string chatURL;
	public static string updateURL;
	public static string pictureBookURL;
	public static string bannerWebURL;
	public static string bannerAssetURL;
	public static string contactURL;
	public static string inviteURL;
	public static string creditURL;
	public static string pirateRankingURL;
	public static int publishment;
}
