/// <summary>
/// Record keyed by an IdKey; the key is always read and written first, as one int.
/// </summary>
public abstract class IdRecord : BinaryData {
	public IdRecord(IdKey key)
	{
		this.key = key;
	}

	public IdKey key;

	public override void TextRead(TextReader tr)
	{
		key = new IdKey(tr.ReadInt32());
	}
	public override void TextWrite(TextWriter tw)
	{
		tw.WriteInt32(key.id);
	}

	/// <summary>
	/// A count comes first, then that many ints.
	/// </summary>
	protected static int[] ReadInts(TextReader tr)
	{
		int[] values = new int[tr.ReadInt32()];
		for (int i = 0; i < values.Length; ++i) {
			values[i] = tr.ReadInt32();
		}
		return values;
	}
}
