/// <summary>
/// Record keyed by item type and item ID that holds an icon tag name; TextRead moves past one word
/// before reading the key and name.
/// </summary>
public class IconTagData : PairIdRecord {
    public string icon_name; 	// 該当アイテムに表示するタグ

    public IconTagData() : base(null) { }
	public IconTagData(int _item_type, int _item_id, string _icon_name) : base(new PairIdKey(_item_type, _item_id)) {
        this.icon_name = _icon_name;
    }

	public override void TextRead(TextReader tr) {
		tr.MoveNextWord();
		base.TextRead(tr);
		icon_name = tr.ReadString();
	}
	public override void TextWrite(TextWriter tw) {
	}
}
