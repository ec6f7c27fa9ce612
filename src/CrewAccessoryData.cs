/// <summary>
/// Record keyed by the pair of crew type and skill ID, which also holds a position, a number and a
/// priority. TextRead and TextWrite handle the base key first, then the five fields as ints in the
/// same order, with the position enum cast to and from int.
/// </summary>
public class CrewAccessoryData : PairIdRecord
{
	public int crew_type;
	public int skill_id;
	public CREW_ACCESSORY_POS pos;
	public int number;	//部下ポジション整理番号
	public int priority;	//重要度

	public CrewAccessoryData() : base(null) { }
	public CrewAccessoryData(int crew_type, int skill_id, CREW_ACCESSORY_POS pos, int number, int priority) : base(new PairIdKey(crew_type, skill_id))
	{
		this.crew_type = crew_type;
		this.skill_id = skill_id;
		this.pos = pos;
		this.number = number;
		this.priority = priority;
	}
	
	public override void TextRead(TextReader tr)
	{
		base.TextRead(tr);
		
		this.crew_type = tr.ReadInt32();
        this.skill_id = tr.ReadInt32();
        this.pos = (CREW_ACCESSORY_POS)tr.ReadInt32();
        this.number = tr.ReadInt32();
        this.priority = tr.ReadInt32();
	}
	public override void TextWrite(TextWriter tw)
	{
		base.TextWrite(tw);
		
		tw.WriteInt32 (this.crew_type);
        tw.WriteInt32(this.skill_id);
        tw.WriteInt32((int)this.pos);
        tw.WriteInt32(this.number);
        tw.WriteInt32(this.priority);
	}
}
