/*
 * Positions and shows one item-pickup effect when its carrier dies. The setup code writes the
 * carrier, the height offset and the SP flag through setters that only this class can read. Play
 * puts the object above the carrier and calls CalcBillboard. It then adds one to the matching item
 * count and activates the object.
 */
using UnityEngine;

/// <summary>
/// アイテム獲得演出再生クラス
/// </summary>
public class BtlItemGetPlayer : BtlSpriteBase
{
	/// <summary>
	/// SPトレジャー船かどうか
	/// </summary>
	public bool IsSPTreasureShip {
		set;
		private get;
	}
	
	/// <summary>
	/// バトルオブジェクトのの参照
	/// </summary>
	public Transform TargetNode {
		set;
		private get;
	}

	/// <summary>
	/// バトルオブジェクトのY軸への座標オフセット
	/// </summary>
	public float OffsetPosY {
		set;
		private get;
	}

	public void Play()
	{
		// オブジェクトの座標をセットしてビルボードさせる
		transform.position = TargetNode.position + Vector3.up * OffsetPosY;
		CalcBillboard();

		// ゲーム中にアイテム獲得数をプラスしておく
		if (IsSPTreasureShip) {
			// When the matching test flag is on, the effect is still shown but nothing is added to
			// the in-game counts.
			if (!BtlDef.TEST_FORCE_SPSHIP) {
				BtlMain.GetBtlMain().m_game_param.PlusSPItemCount();
			}
			
		} else {
			if (!BtlDef.TEST_FORCE_ITEMGET) {
				BtlMain.GetBtlMain().m_game_param.PlusItemCount();
			}
		}

		// バトル中にアイテム獲得したら表示する
		gameObject.SetActive(true);
	}
}
