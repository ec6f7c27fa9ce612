using UnityEngine;

/// <summary>
/// バトルゲージ
/// </summary>
public class BtlGauge : BtlSpriteBase {
	/// <summary>
	/// 親ゲージ用
	/// </summary>
	[SerializeField]
	UISprite m_gauge_sprite;

	/// <summary>
	/// 子ゲージ用
	/// </summary>
	[SerializeField]
	UISprite m_gauge_sprite2;

	/// <summary>
	/// パネル（スキル発動中用）
	/// </summary>
	[SerializeField]
	UIPanel m_gauge_panel;		// スキル発動ゲージの拡大/縮小

	/// <summary>
	/// 擬似ボーダー
	/// </summary>
	[SerializeField]
	UISprite m_frame;

	/// <summary>
	/// 名前表示
	/// </summary>
	public UILabel m_leader_name;

	/// <summary>
	/// 専用背景
	/// </summary>
	public GameObject m_rare_obj;

	/// <summary>
	/// タイプマーク
	/// </summary>
	public	UISprite	m_hero_type_icon;
	
	/// <summary>
	/// ジョブレベルアイコン
	/// </summary>
	public	UILabel		m_job_level;

	/// <summary>
	/// 自分の拡大スケール
	/// </summary>
	public Vector3 m_frame_scale;
	/// <summary>
	/// ゲージ割合を変更
	/// </summary>
	/// <param name="amount1">親ゲージ</param> 
	/// <param name="amount2">子ゲージ</param>
	/// <param name="amount3">子ゲージ</param>
	public void SetAmount(float amount1,float amount2,float amount3 = 0.0f) {
		// 親ゲージ
		m_gauge_sprite.fillAmount = amount1;

		// 子ゲージ
		if(m_gauge_sprite2 != null) {
			m_gauge_sprite2.fillAmount = amount2;
		}

		// 周りのフレームなど連動して広がる部分
		float scale = 1.0f + amount2;
		// Both enlarged pieces widen on x only by 1 + amount2, so a full child gauge (amount2 = 1)
		// doubles their width and 0 leaves them at base size.
		Vector3 local_scale = Vector3.one;

		// フレームの拡大
		if(m_frame != null) {
			// The frame scales from its serialized base scale, so m_frame_scale must be set in the
			// inspector or the frame collapses to zero.
			local_scale = m_frame_scale;
			local_scale.x *= scale;
			m_frame.transform.localScale = local_scale;
		}
		// 専用枠の拡大
		if(m_rare_obj != null) {
			// The rare background always scales from unit scale, not from m_frame_scale.
			local_scale = Vector3.one;
			local_scale.x *= scale;
			m_rare_obj.transform.localScale = local_scale;
		}
		if(m_gauge_panel != null) {
			// クリップ処理
			float xpos = 54 * (1 - amount3);
			m_gauge_panel.clipOffset = new Vector2(xpos,0);
		}	
	}

	//======================================================================
	// リーダー名
	//======================================================================

	/// <summary>
	/// 名前テキスト
	/// </summary>
	/// <param name="name">名前</param>
	public void SetLeaderName ( string name ){
		if(m_leader_name != null){
			m_leader_name.text = name;
		}
	}
	/// <summary>
	/// リーダー用/通常用 判定変更
	/// </summary>
	/// <param name="flag">リーダーならtrue</param>
	public void SetLeaderNameFlag(bool flag) {
		// Unlike the other setters this has no null check, so m_leader_name must be assigned
		// before this is called.
		if(m_leader_name.enabled != flag) {
			m_leader_name.enabled = flag;
		}
	}

	/// <summary>
	/// 背景のUI表示フラグ
	/// </summary>
	public void SetRarityBg(bool flag) {
		if(m_rare_obj != null) {
			m_rare_obj.SetActive(flag);
		}
	}

    //-------------- タイプマーク
    public  void SetHeroTypeIcon (int hero_id, bool awoken, int job_level) {
        if( m_hero_type_icon == null ) {
			return;
        }

		// Only the icon is null-checked; m_job_level must be assigned whenever m_hero_type_icon
		// is.
		m_hero_type_icon.spriteName = HeroUtil.GetHeroTypeIconName( hero_id, awoken, job_level);
		m_job_level.text = HeroUtil.GetHeroJobLevelStr(job_level);
    }
}
