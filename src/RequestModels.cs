/*
 * Builds the client-side request objects for a set of server endpoints, each class pairing one
 * endpoint path with one response type. A caller gets an instance only through the static Create,
 * whose private constructor stores the parameters and registers two delegates on the
 * ServerWebRequestFunctions base: the instance's RequestFactory and the static ResponseFactory.
 * When that request delegate runs, RequestFactory picks a base URL from NetworkContext and
 * forwards everything to RequestFactory_Common. RequestFactory_Common appends the endpoint path,
 * copies the public fields into a WWWForm as strings and wraps it all in a ServerWebRequest marked
 * as needing a session. Fields are read at that moment, so changes made to them after Create are
 * what get sent.
 */
using UnityEngine;

/// <summary>
/// ユーザーの実績取得
/// </summary>
public class GameGetUserAchievementRequest : ServerWebRequestFunctions
{
	public int place_id; /*640551: 場所ID */
	public int is_clear_new; /*640997: クリア取得済みかどうか */

	/// <summary>
	/// Private so that Create is the only way in. Binding RequestFactory to this instance means
	/// whoever invokes the delegate builds a form from this object's current field values.
	/// ResponseFactory can be static because it needs no request state.
	/// </summary>
	private GameGetUserAchievementRequest(int place_id, int is_clear_new) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.place_id = place_id;
		this.is_clear_new = is_clear_new;
	}

	/// <summary>
	/// A thin wrapper over the private constructor with no range checks, so any int pair, negative
	/// values included, reaches the form unchanged.
	/// </summary>
	public static GameGetUserAchievementRequest Create(int place_id, int is_clear_new)
	{
		return new GameGetUserAchievementRequest(place_id, is_clear_new);
	}

	/// <summary>
	/// Takes the base URL as a parameter, so the same path and form are built whatever root is
	/// passed in; the RequestFactory shown here always passes NetworkContext.commonURL.
	/// </summary>
	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		// The path is appended directly and no separator is inserted, so any trailing slash has to
		// be on stBaseURL already.
		string strURL = stBaseURL + "game/GetUserAchievement.do";
		WWWForm www = new WWWForm();
		www.AddField("place_id", place_id.ToString());
		// Integers go out as decimal text, so is_clear_new = 1 is sent as the string "1".
		www.AddField("is_clear_new", is_clear_new.ToString());
		// The string argument is a label for this call, separate from the URL. sessionExist and
		// ServerType are set by an object initializer, which runs after the ServerWebRequest
		// constructor, so these values replace anything the constructor gave those members.
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetUserAchievement", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	/// <summary>
	/// Matches the ServerWebRequestFactoryDelegate shape that the constructor registers. It only
	/// fixes the base URL and passes every other argument through unchanged.
	/// </summary>
	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	/// <summary>
	/// Returns a new, empty response object on each call, so two requests never share one response
	/// instance.
	/// </summary>
	public static ServerWebResponse ResponseFactory()
	{
		return new GameGetUserAchievementResponse();
	}
}

/// <summary>
/// アイテムを受け取る
/// </summary>
public class GameReceiveUserAchievementItemRequest : ServerWebRequestFunctions
{
	public int achievement_type; /*641036: アチーブタイプ */
	public int achievement_id; /*640527: 実績ID */

	/// <summary>
	/// Stores the type and id exactly as given; nothing here checks that the pair belongs together.
	/// </summary>
	private GameReceiveUserAchievementItemRequest(int achievement_type, int achievement_id) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.achievement_type = achievement_type;
		this.achievement_id = achievement_id;
	}

	public static GameReceiveUserAchievementItemRequest Create(int achievement_type, int achievement_id)
	{
		return new GameReceiveUserAchievementItemRequest(achievement_type, achievement_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "game/ReceiveUserAchievementItem.do";
		WWWForm www = new WWWForm();
		// Both ids are converted with ToString and added in the order type, then id; for example,
		// type 2 and id 15 are sent as "2" and "15".
		www.AddField("achievement_type", achievement_type.ToString());
		www.AddField("achievement_id", achievement_id.ToString());
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameReceiveUserAchievementItem", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameReceiveUserAchievementItemResponse();
	}
}

/// <summary>
/// アジトデータ取得
/// </summary>
public class GameAgitoRequest : ServerWebRequestFunctions
{
	/// <summary>
	/// Takes no parameters, so this request carries only what ServerWebRequest itself adds.
	/// </summary>
	private GameAgitoRequest() : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
	}

	public static GameAgitoRequest Create()
	{
		return new GameAgitoRequest();
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "game/Agito.do";
		// An empty WWWForm is still created and passed, because the ServerWebRequest constructor
		// takes a form; the endpoint receives no fields from this class.
		WWWForm www = new WWWForm();
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameAgito", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameAgitoResponse();
	}
}

/// <summary>
/// noahからアクセスされる紹介成果送信アドレス
/// </summary>
public class AtomAtomInviteRequest : ServerWebRequestFunctions
{
	public string campaign_id; /*640543: noahのキャンペーンID */
	public int platform; /*642165: プラットフォーム 1:Android 2:iOS */

	/// <summary>
	/// campaign_id is kept as a string rather than an int. The platform codes listed on the field
	/// are not validated, so any int is accepted.
	/// </summary>
	private AtomAtomInviteRequest(string campaign_id, int platform) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.campaign_id = campaign_id;
		this.platform = platform;
	}

	public static AtomAtomInviteRequest Create(string campaign_id, int platform)
	{
		return new AtomAtomInviteRequest(campaign_id, platform);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		// Uses an atom/ path prefix instead of game/, but still uses the commonURL base and the
		// SIM server type.
		string strURL = stBaseURL + "atom/AtomInvite.do";
		WWWForm www = new WWWForm();
		// campaign_id is already a string and is added as is, while platform needs ToString; for
		// example, platform 2 is sent as "2".
		www.AddField("campaign_id", campaign_id);
		www.AddField("platform", platform.ToString());
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "AtomAtomInvite", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new AtomAtomInviteResponse();
	}
}

/// <summary>
/// noahからアクセスされる報酬送信アドレス
/// </summary>
public class AtomAtomRewardRequest : ServerWebRequestFunctions
{
	public string url_scheme; /*642203: noahのキャンペーンURLスキームID */
	public int platform; /*642165: プラットフォーム 1:Android 2:iOS */
	public string noah_id; /*642122: noahのユーザーID */

	/// <summary>
	/// Holds two string identifiers and one int. The strings are stored by reference and are only
	/// read when the form is built.
	/// </summary>
	private AtomAtomRewardRequest(string url_scheme, int platform, string noah_id) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.url_scheme = url_scheme;
		this.platform = platform;
		this.noah_id = noah_id;
	}

	public static AtomAtomRewardRequest Create(string url_scheme, int platform, string noah_id)
	{
		return new AtomAtomRewardRequest(url_scheme, platform, noah_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "atom/AtomReward.do";
		WWWForm www = new WWWForm();
		// All three values become form fields; the two strings are passed straight through and
		// only platform is converted.
		www.AddField("url_scheme", url_scheme);
		www.AddField("platform", platform.ToString());
		www.AddField("noah_id", noah_id);
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "AtomAtomReward", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new AtomAtomRewardResponse();
	}
}

/**
 * 
 * 不適切な言葉を報告する
 * 
 */
public class ChatUnfairReportRequest : ServerWebRequestFunctions
{
	/// <summary>
	/// A long rather than an int, so ids above the int range are sent intact; for example,
	/// 3000000000 is sent as "3000000000".
	/// </summary>
	public long uniq_id; /*641078: 投稿ID */

	private ChatUnfairReportRequest(long uniq_id) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.uniq_id = uniq_id;
	}

	public static ChatUnfairReportRequest Create(long uniq_id)
	{
		return new ChatUnfairReportRequest(uniq_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		// This path has no folder prefix. With the chatURL base from RequestFactory, the full
		// address is chatURL followed directly by "ChatUnfairReport.do".
		string strURL = stBaseURL + "ChatUnfairReport.do";
		WWWForm www = new WWWForm();
		www.AddField("uniq_id", uniq_id.ToString());
		// ServerType CHAT makes this the only request here not tagged SIM, which matches its
		// separate chat base URL.
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "ChatUnfairReport", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.CHAT,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		// Uses NetworkContext.chatURL, where every other RequestFactory here uses commonURL.
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.chatURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new ChatUnfairReportResponse();
	}
}

/// <summary>
/// ユーザにアイテムを付与する
/// </summary>
public class DbgDbgUserDataRequest : ServerWebRequestFunctions
{
	public string col; /*640614: 列名 lv:HARU COIN:COIN HEART:HEART STONE:STONE HERO:ヒーロー */
	public int val1; /*640618: 値1 レベルなどは送らない 「アイテム」に「HERO」を指定した場合、ヒーローマスタのIDを指定する */
	public int val2; /*640619: 値2 「アイテム」に「HERO」を指定した場合、ヒーローのLv */
	public string cmd; /*640616: 実行する命令 加算:ADD 減算:SUB 設定:SET */

	/// <summary>
	/// Stores a column name, two numbers and a command string. The permitted values listed on the
	/// fields are not enforced here.
	/// </summary>
	private DbgDbgUserDataRequest(string col, int val1, int val2, string cmd) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.col = col;
		this.val1 = val1;
		this.val2 = val2;
		this.cmd = cmd;
	}

	public static DbgDbgUserDataRequest Create(string col, int val1, int val2, string cmd)
	{
		return new DbgDbgUserDataRequest(col, val1, val2, cmd);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "dbg/DbgUserData.do";
		WWWForm www = new WWWForm();
		// col and cmd are sent exactly as given, so a misspelled column or command reaches the
		// server unchanged.
		www.AddField("col", col);
		www.AddField("val1", val1.ToString());
		// val2 is sent for every column, not only HERO; a caller with no meaningful value still
		// supplies a number, so 0 is sent as "0".
		www.AddField("val2", val2.ToString());
		www.AddField("cmd", cmd);
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "DbgDbgUserData", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new DbgDbgUserDataResponse();
	}
}

/// <summary>
/// ユーザーアイテムを返す DBG
/// </summary>
public class DbgGetUserItemRequest : ServerWebRequestFunctions
{
	private DbgGetUserItemRequest() : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
	}

	public static DbgGetUserItemRequest Create()
	{
		return new DbgGetUserItemRequest();
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		// Like the Agito request, this sends an empty form; only the dbg/ path and the session
		// flag set it apart.
		string strURL = stBaseURL + "dbg/GetUserItem.do";
		WWWForm www = new WWWForm();
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "DbgGetUserItem", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new DbgGetUserItemResponse();
	}
}

/// <summary>
/// リソース回収
/// </summary>
public class GameCollectResourcesRequest : ServerWebRequestFunctions
{
	public string user_product_ids; /*640556: リソースのユーザープロダクトIDたちをカンマでつなげて */
	public string values; /*640557: user_product_idsに対応する値をカンマでつなげて：123,456,232 */
	public int campaign_id; /*640512: キャンペーンID、なければ-1で */

	/// <summary>
	/// Keeps the two comma-joined lists as plain strings. They are not split, trimmed or checked
	/// against each other here.
	/// </summary>
	private GameCollectResourcesRequest(string user_product_ids, string values, int campaign_id) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.user_product_ids = user_product_ids;
		this.values = values;
		this.campaign_id = campaign_id;
	}

	public static GameCollectResourcesRequest Create(string user_product_ids, string values, int campaign_id)
	{
		return new GameCollectResourcesRequest(user_product_ids, values, campaign_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "game/CollectResources.do";
		WWWForm www = new WWWForm();
		// The lists are parallel by position and their lengths are not compared. For example, ids
		// "10,11" with values "123,456" pair 10 with 123 and 11 with 456.
		www.AddField("user_product_ids", user_product_ids);
		www.AddField("values", values);
		// The no-campaign value -1 goes through ToString unchanged and is sent as "-1".
		www.AddField("campaign_id", campaign_id.ToString());
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameCollectResources", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameCollectResourcesResponse();
	}
}

/// <summary>
/// ログインドラマ取得
/// </summary>
public class GameGetLoginDramaRequest : ServerWebRequestFunctions
{
	public int op_drama_id; /*640715: 再生するドラマ番号 */

	/// <summary>
	/// Stores the drama number as given; any int, zero or negative, is accepted.
	/// </summary>
	private GameGetLoginDramaRequest(int op_drama_id) : base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.op_drama_id = op_drama_id;
	}

	public static GameGetLoginDramaRequest Create(int op_drama_id)
	{
		return new GameGetLoginDramaRequest(op_drama_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
									 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "game/GetLoginDrama.do";
		WWWForm www = new WWWForm();
		// A single field; for example, op_drama_id 3 is sent as "3".
		www.AddField("op_drama_id", op_drama_id.ToString());
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetLoginDrama", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
											  ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
										 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameGetLoginDramaResponse();
	}
}

/// <summary>
/// Sends one user_id to game/GetUserDataOthers.do and pairs it with GameGetUserDataOthersResponse,
/// following the same Create, delegate and form steps as the classes above.
/// </summary>
public class GameGetUserDataOthersRequest : ServerWebRequestFunctions
{
	public int user_id;
	private GameGetUserDataOthersRequest(int user_id)
		: base()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(this.RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.user_id = user_id;
	}


	public static GameGetUserDataOthersRequest Create(int user_id)
	{
		return new GameGetUserDataOthersRequest(user_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate,
									  ServerResponseDelegate rspErrDelegate,
							ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
							ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
							 ServerWebRequestFunctions funcs,
						  string stBaseURL)
	{
		string strURL = stBaseURL + "game/GetUserDataOthers.do";
		WWWForm www = new WWWForm();
		// user_id is an int, so ids above the int range cannot be expressed by this class; the
		// value is sent as its decimal text.
		www.AddField("user_id", user_id.ToString());
		return (new ServerWebRequest(strURL, www, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetUserDataOthers", funcs)
		{
			sessionExist = true,
			ServerType = SERVER_TYPE.SIM,
		});
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate,
											  ServerResponseDelegate rspErrDelegate,
									ServerWebAccessManager.ErrorMessageHandler errmsgHandler,
									ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal,
								 ServerWebRequestFunctions funcs)
	{
		return this.RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameGetUserDataOthersResponse();
	}
}
