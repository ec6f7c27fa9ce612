/// <summary>
/// A stage effect: its attacks, and the effect that follows it (0 for none).
/// </summary>
public class StageEffectData : IdRecord
{
	public int[]	attack_id;
	public int	next_stage_effect;

	public StageEffectData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		// A count comes first, then that many attack ids.
		attack_id = new int[tr.ReadInt32()];
		for(int i = 0; i < attack_id.Length; ++i)
		{
			attack_id[i] = tr.ReadInt32();
		}
		next_stage_effect = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		tw.WriteInt32(attack_id.Length);
		foreach(int id in attack_id)
		{
			tw.WriteInt32(id);
		}
		tw.WriteInt32(next_stage_effect);
	}
}
