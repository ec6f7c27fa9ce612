/// <summary>
/// An attack: the projectiles it fires and the hits it deals, by id (0 for none), in slots of
/// ATTACK_FLY_ONE_MAX and ATTACK_HIT_ONE_MAX.
/// </summary>
public class AttackData : IdRecord
{
	public int[]	fly;
	public int[]	hit;

	public AttackData() : base(null) { }

	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		fly = new int[BtlDef.ATTACK_FLY_ONE_MAX];
		for(int i = 0; i < fly.Length; ++i)
		{
			fly[i] = tr.ReadInt32();
		}
		hit = new int[BtlDef.ATTACK_HIT_ONE_MAX];
		for(int i = 0; i < hit.Length; ++i)
		{
			hit[i] = tr.ReadInt32();
		}
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		foreach(int id in fly)
		{
			tw.WriteInt32(id);
		}
		foreach(int id in hit)
		{
			tw.WriteInt32(id);
		}
	}
}
