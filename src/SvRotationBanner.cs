/// <summary>
/// ローテーションバナーの設定
/// </summary>
public class SvRotationBanner {
	public	int					group_id;						/// <summary> バナー表示テクスチャグループのID </summary>
	public	string				banner_file_name;				/// <summary> バナーのテクスチャファイル名 </summary>
	public	string				action_url;						/// <summary> バナーをタップした時のアクションの内容 </summary>
	public	int					caption_text_id;				/// <summary> テキスト表示のID（表示しない場合はnull） </summary>
	/// <summary>
	/// Display time in seconds.
	/// </summary>
	public	float				timer;							/// <summary> 表示秒数 </summary>
	public	int					flag;							/// <summary> 表示されたか否か </summary>
	public	long				start_time;						/// <summary> 表示開始日時 </summary>
	public	long				end_time;						/// <summary> 表示終了日時 </summary>
	public	int					priority;						/// <summary> 表示優先度 </summary>
	public	int					mode;							/// <summary> 挙動動作を調整するIDの用意 </summary>
	public	int					extra_id;						/// <summary> modeを踏まえた上で別途挙動を制御するためのID </summary>
	public	int					platform;						/// <summary> 開発プラットフォーム </summary>
}
