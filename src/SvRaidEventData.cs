/// <summary>
/// レイドイベントのマスターデータ
/// </summary>
public class SvRaidEventData{
	public	int		id;						/// <summary> レイドイベントID						</summary>
	public	long	start_tm;				/// <summary> 開催期間（開始時刻）timestamp		</summary>
	public	long	end_tm;					/// <summary> 開催期間（終了時刻）timestamp		</summary>
	public	int		day_of_week;			/// <summary> 開催期間（曜日）					</summary>
	public	int		release_type;			/// <summary> 開放タイプ							</summary>
	public	int		release_value;			/// <summary> 開放条件数							</summary>
}
