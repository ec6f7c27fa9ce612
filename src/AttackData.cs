/// <summary>
/// An attack: the projectiles it fires and the hits it deals, by id.
/// </summary>
public class AttackData : IdRecord {
	public int[]	fly;
	public int[]	hit;

	public AttackData() : base(null) { }

	public override void TextRead(TextReader tr) {
		base.TextRead(tr);
		fly = ReadInts(tr);
		hit = ReadInts(tr);
	}
}
