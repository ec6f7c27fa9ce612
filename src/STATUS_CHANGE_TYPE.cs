/// <summary>
/// The kind of a status change that an attack's hit causes.
/// </summary>
public enum STATUS_CHANGE_TYPE
{
	NONE,
	FULL_COUNTER,
}
