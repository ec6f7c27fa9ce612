/// <summary>
/// A hit of an attack, and the status change it causes (0 for none).
/// </summary>
public class AttackHitData : IdRecord
{
	public int	status_change;

	public AttackHitData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		status_change = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		tw.WriteInt32(status_change);
	}
}
