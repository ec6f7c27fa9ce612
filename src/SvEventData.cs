/// <summary>
/// イベントのマスターデータ
/// </summary>
public class SvEventData {
	public	int		id;					/// <summary> イベントID					</summary>
	public	string	name;				/// <summary> イベント名					</summary>
	public	int		event_type;			/// <summary> 種類							</summary>
	public	int[]	area_ids;			/// <summary> マップID配列					</summary>
	public	int[]	series_ids;			/// <summary> 該当イベントのエリアシリーズID配列 </summary>
	public	int		boss_id;			/// <summary> ボスID						</summary>
	public	int		effect_item_id;		/// <summary> 演出IDフラグ				</summary>
	public	long	term_start;			/// <summary> 開催期間（開始timestamp）	</summary>
	public	long	term_end;			/// <summary> 開催期間（終了timestamp）	</summary>
	public	int		event_achievement;	/// <summary> イベント作戦成果pt			</summary>
	public	int		event_ranking;		/// <summary> イベントポイント			</summary>
}
