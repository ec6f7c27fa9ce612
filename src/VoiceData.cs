/// <summary>
/// Record keyed by two ids with a sound name; its text form is the key followed by the name string.
/// </summary>
public class VoiceData : PairIdRecord {
	public string sound_name;

	public VoiceData() : base(null) { }
	public VoiceData(int id_1, int id_2, string sound_name) : base(new PairIdKey(id_1, id_2)) {
		this.sound_name = sound_name;
	}

	public override void TextRead(TextReader tr) {
		base.TextRead(tr);
		sound_name = tr.ReadString();
	}
	public override void TextWrite(TextWriter tw) {
		base.TextWrite(tw);
		tw.WriteString(sound_name);
	}
}
