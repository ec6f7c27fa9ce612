/// <summary>
/// Marks the key type of a table record.
/// </summary>
public interface IPrimaryKey
{
}
