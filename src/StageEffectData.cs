/// <summary>
/// A stage effect: its attacks, and the effect that follows it (0 for none).
/// </summary>
public class StageEffectData : IdRecord {
	public int[]	attack_id;
	public int	next_stage_effect;

	public StageEffectData() : base(null) { }

	public override void TextRead(TextReader tr) {
		base.TextRead(tr);
		attack_id = ReadInts(tr);
		next_stage_effect = tr.ReadInt32();
	}
}
