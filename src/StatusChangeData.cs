/// <summary>
/// A status change: its kind, its second value (the counter attack of a full counter) and its attack.
/// </summary>
public class StatusChangeData : IdRecord
{
	public STATUS_CHANGE_TYPE	st_type;
	public int	val2;
	public int	at_id;

	public StatusChangeData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		st_type = (STATUS_CHANGE_TYPE)tr.ReadInt32();
		val2 = tr.ReadInt32();
		at_id = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		tw.WriteInt32((int)st_type);
		tw.WriteInt32(val2);
		tw.WriteInt32(at_id);
	}
}
