/// <summary>
/// How requests are sent: as POST with the form when isUsePOST is set, else as GET with the fields
/// in the query string.
/// </summary>
public static class ServerWebAccessControl
{
	public static bool isUsePOST = false;
}
