/// <summary>
/// バナーwebのマスターデータ
/// </summary>
public class SvHintData {
	public	int		id;					/// <summary> バナーId				</summary>
	public	string	url;				/// <summary> 表示用URL				</summary>
	public	int		place_id;			/// <summary> 表示用テキストのパラメータ	</summary>
}
