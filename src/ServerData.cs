/// <summary>
/// Plain data holders for a guild. SvGuildProfile carries the name, leader, join conditions and
/// comments. SvGuildHeader carries times, point totals, member counts, the level, and the viewing
/// user's own access time and chain points.
/// </summary>
public class SvGuildProfile{
	public string		guild_name			;
	public int			leader_user_id		;
	public int			attribute			;
	public int			level_condition		;								// ＜ギルド加入条件＞加入はレベル制限のみ
	public int			rookie_condition	;								// ＜ギルド加入条件＞初心者歓迎
	public int			approve_status		;
	public string		comment				;								// ギルド宣言
	public string		dictate_comment		;								// 総督のコメント
}

public class SvGuildHeader{
	public long			create_time			;
	public long			total_guild_point	;								// ギルドポイント累計
	public long			term_guild_point	;								// 期間内の累計ギルドポイント（週に一度リセット）
	public long			guild_point			;								// ギルドポイント
	public int			member_num			;
	public int			max_member_num		;
	public int			guild_level			;
	public long			last_access_time	;								// ＜自分にひもづくデータ＞
	public int			guild_chain_point	;								// ＜自分にひもづくデータ＞
	public long			last_guild_invite_time	;
}
