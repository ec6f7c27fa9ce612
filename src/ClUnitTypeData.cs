/// <summary>
/// A unit type as the client shows it.
/// </summary>
public class ClUnitTypeData : IdRecord {
	public int	unit_type;

	public ClUnitTypeData() : base(null) { }

	public override void TextRead(TextReader tr) {
		base.TextRead(tr);
		unit_type = tr.ReadInt32();
	}
}
