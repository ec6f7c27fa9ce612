/// <summary>
/// Record keyed by one ID that holds a list of texture names. Its text form is the base key, then a
/// count, then that many strings, and TextRead sizes the array from the count.
/// </summary>
public class HelpExplainTex : IdRecord {
	public const	string	PATH	= "Assets/Download/Textures/Explain/JA/" ;
	public const    string RESOURCES_PATH = "Assets/Resources/Textures/";
	public	string[]	names;

	public HelpExplainTex() : base(null) { }
	public HelpExplainTex(int id, string[] names) : base(new IdKey(id)) {
		this.names = names;
    }
	public override void TextRead(TextReader tr) {
		base.TextRead(tr);
		int count = tr.ReadInt32();
		names = new string[count];
		for(int i = 0; i < count; ++i) {
			names[i] = tr.ReadString();
		}
	}
	public override void TextWrite(TextWriter tw) {
		base.TextWrite(tw);
		tw.WriteInt32(names.Length);
		foreach(var name in names) {
			tw.WriteString(name);
		}
    }
}
