/// <summary>
/// Base record carrying a two-int key; its text form is id_1 then id_2, and TextRead replaces the
/// key.
/// </summary>
public abstract class PairIdRecord : BinaryData {
	private PairIdRecord(){}
	public PairIdRecord(PairIdKey key)
	{
		this.key = key;
	}
	
	public PairIdKey key;
	
	public override void TextRead(TextReader tr)
	{
		int id_1 = tr.ReadInt32();
		int id_2 = tr.ReadInt32();
		key = new PairIdKey(id_1, id_2);
	}
	public override void TextWrite(TextWriter tw)
	{
		tw.WriteInt32(key.id_1);
		tw.WriteInt32(key.id_2);
	}
}
