/// <summary>
/// A projectile: its model, and the attacks its bombs make (0 for none).
/// </summary>
public class AttackFlyData : IdRecord
{
	public string	mdl;
	public int	bom_at_id;
	public int	bom_at_id_o;

	public AttackFlyData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		mdl = tr.ReadString();
		bom_at_id = tr.ReadInt32();
		bom_at_id_o = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		tw.WriteString(mdl);
		tw.WriteInt32(bom_at_id);
		tw.WriteInt32(bom_at_id_o);
	}
}
