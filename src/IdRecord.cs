/// <summary>
/// Record keyed by an IdKey; the key is always read and written first, as one int.
/// </summary>
public abstract class IdRecord : BinaryData
{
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
}
