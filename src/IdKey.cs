using System;

/// <summary>
/// Key made of one int; equal when the ids match.
/// </summary>
public class IdKey : IPrimaryKey, IEquatable<IdKey>
{
	public int id;

	public IdKey(int id)
	{
		this.id = id;
	}

	public bool Equals(IdKey other)
	{
		return (object)other != null && this.id == other.id;
	}

	public override bool Equals(System.Object obj)
	{
		return Equals(obj as IdKey);
	}

	public override int GetHashCode()
	{
		return this.id.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format("ID:{0}", id);
	}
}
