/// <summary>
/// What a sort screen sorts: ships or heroes.
/// </summary>
public enum SortObject
{
	SHIP,
	HERO,
}
