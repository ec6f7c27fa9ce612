/// <summary>
/// A unit type as the client shows it.
/// </summary>
public class ClUnitTypeData : IdRecord
{
	public int	unit_type;

	public ClUnitTypeData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		unit_type = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		tw.WriteInt32(unit_type);
	}
}
