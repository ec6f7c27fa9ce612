/// <summary>
/// ギルド連鎖イベントのマスターデータ
/// </summary>
public class SvGuildChainData {
	public	int		id;				/// <summary> id				</summary>
	public	int		quest_id;		/// <summary> クエストID第1章 </summary>
}
