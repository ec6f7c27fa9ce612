/*
 * Carries the current tag gauge progress for "GameGetTagGaugeInfo", parsed by handing off to the
 * helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetTagGaugeInfoResponse : ServerWebResponse
{

	// 現在のゲージ
	public SvTagProgress tag_progress;

	/// <summary>
	/// tag_progress is created here, so it is non-null before the parse runs.
	/// </summary>
	public GameGetTagGaugeInfoResponse() { tag_progress = new SvTagProgress();__type = "GameGetTagGaugeInfo"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetTagGaugeInfoResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
