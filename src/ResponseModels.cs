/*
 * Defines response objects that a request's ResponseFactory creates empty and that are later
 * filled from an already-parsed dictionary. Each constructor sets __type to a tag matching its
 * endpoint's call name and gives any data fields starting values. ParseResponse hands the
 * dictionary and the object itself to a matching ServerResponseParseHelper routine, then steps
 * that routine one MoveNext at a time. If a step throws, the exception is recorded with
 * SetException and parsing stops instead of the exception escaping.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ユーザアイテムDBG
/// </summary>
public class DbgDbgUserItemResponse : ServerWebResponse
{
	/// <summary>
	/// Has no data fields of its own, so the constructor only sets the tag.
	/// </summary>
	public DbgDbgUserItemResponse() { __type = "DbgDbgUserItem"; }

	/// <summary>
	/// A coroutine wrapper around the helper routine. It exists so that a failure inside the helper
	/// becomes stored state rather than an exception thrown into whoever is driving the iteration.
	/// </summary>
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		// Passing this lets the helper write parsed values directly onto this object.
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserItemResponse(dictionary, this);
		while (true)
		{
			try
			{
				// Only MoveNext is inside the try, because C# forbids yield return inside a try
				// block that has a catch clause.
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				// After SetException the loop breaks. Any fields the helper had already filled
				// keep their values.
				SetException(exception);
				break;
			}
			// Yields the helper enumerator itself, not its Current, once per successful step. A
			// helper that finishes in 3 steps gives 3 yields, and the fourth MoveNext returning
			// false ends the loop.
			yield return enumerator;
		}
	}
}

/// <summary>
/// ランドマーク DBG
/// </summary>
public class DbgDbgUserLandmarkResponse : ServerWebResponse
{
	public DbgDbgUserLandmarkResponse() { __type = "DbgDbgUserLandmark"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserLandmarkResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// ユーザープレゼント DBG
/// </summary>
public class DbgDbgUserPresentResponse : ServerWebResponse
{
	public DbgDbgUserPresentResponse() { __type = "DbgDbgUserPresent"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserPresentResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// クエスト開始データ
/// </summary>
public class DbgDbgUserQuestResponse : ServerWebResponse
{
	public DbgDbgUserQuestResponse() { __type = "DbgDbgUserQuest"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserQuestResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// ユーザーランキングDBG
/// </summary>
public class DbgDbgUserRankingResponse : ServerWebResponse
{
	public DbgDbgUserRankingResponse() { __type = "DbgDbgUserRanking"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserRankingResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// サーバ側の日付時刻を返す
/// </summary>
public class GameGetDatetimeResponse : ServerWebResponse
{
	/// <summary>
	/// 日付時刻
	/// </summary>
	public string datetime;

	public GameGetDatetimeResponse() : base()
	{
		// datetime starts as an empty string rather than null, so reading it before parsing does
		// not give a null reference.
		datetime = string.Empty;
		__type = "GameGetDatetime";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetDatetimeResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// リソースのコードを返す
/// </summary>
public class GameGetResCodeResponse : ServerWebResponse
{
	public GameGetResCodeResponse() { __type = "GameGetResCode"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetResCodeResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// 塔クエスト情報取得
/// </summary>
public class GameGetTowerQuestResponse : ServerWebResponse
{
	public int area_id;
	public int hub_id;
	public SvQuestAllData[] quests;
	public SvDisplayReward[] display_reward;
	public SvRankingInfo[] ranking_info;

	/// <summary>
	/// The numeric ids start at 0 and the arrays start at null until the helper fills them.
	/// </summary>
	public GameGetTowerQuestResponse() : base()
	{
		area_id = 0;
		hub_id = 0;
		quests = null;
		display_reward = null;
		ranking_info = null;
		__type = "GameGetTowerQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetTowerQuestResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// 塔クエストのバトル準備
/// </summary>
public class GameReadyTowerQuestBattleResponse : ServerWebResponse
{
	public SvShipAllData[] enemy_ships;
	public float enemy_pos_x;
	public float enemy_pos_y;
	public float enemy_dir;
	public SvFriendProfileData[] helper_list;

	/// <summary>
	/// Position and direction start at 0f and the arrays start at null; these are the values
	/// present before parsing.
	/// </summary>
	public GameReadyTowerQuestBattleResponse() : base()
	{
		enemy_ships = null;
		enemy_pos_x = 0f;
		enemy_pos_y = 0f;
		enemy_dir = 0f;
		helper_list = null;
		__type = "GameReadyTowerQuestBattle";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameReadyTowerQuestBattleResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// DBG チュートリアルダウンロード
/// </summary>
public class DbgDbgUserIngameTutorialResponse : ServerWebResponse
{
	public DbgDbgUserIngameTutorialResponse() { __type = "DbgDbgUserIngameTutorial"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserIngameTutorialResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// ガチャチュートリアル用ガチャ
/// </summary>
public class GameGachaTutorialResponse : ServerWebResponse
{
	public SvUserHeroData[] heroes;

	/// <summary>
	/// heroes stays null until the parse helper assigns it.
	/// </summary>
	public GameGachaTutorialResponse() : base()
	{
		heroes = null;
		__type = "GameGachaTutorial";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGachaTutorialResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// ゲーム中チュートリアル通知
/// </summary>
public class GameNotifyIngameTutorialResponse : ServerWebResponse
{
	/// <summary>
	/// A tag-only response; its ParseResponse follows the same guarded stepping as the other
	/// classes.
	/// </summary>
	public GameNotifyIngameTutorialResponse() { __type = "GameNotifyIngameTutorial"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameNotifyIngameTutorialResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}

/// <summary>
/// チュートリアル進捗通知
/// </summary>
public class GameNotifyTutorialPhaseResponse : ServerWebResponse
{
	/// <summary>
	/// Like the other tag-only responses, it declares no data fields of its own.
	/// </summary>
	public GameNotifyTutorialPhaseResponse() { __type = "GameNotifyTutorialPhase"; }

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameNotifyTutorialPhaseResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!enumerator.MoveNext()) { break; }
			}
			catch (System.Exception e_)
			{
				System.Exception exception = e_;
				SetException(exception);
				break;
			}
			yield return enumerator;
		}
	}
}
