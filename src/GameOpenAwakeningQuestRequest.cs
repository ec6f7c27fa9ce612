/*
 * Builds the POST request for game/OpenAwakeningQuest.do, sending one hero_id. Create runs the
 * private constructor, which saves hero_id and binds RequestFactory and ResponseFactory to the
 * base delegates. When invoked, RequestFactory goes through RequestFactory_Common with
 * NetworkContext.commonURL, and ResponseFactory supplies a new GameOpenAwakeningQuestResponse.
 */
using UnityEngine;

public class GameOpenAwakeningQuestRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Read at build time rather than at Create, so the value in the field when the delegate fires
    /// is what is posted.
    /// </summary>
    public int hero_id;

    /// <summary>
    /// Private constructor; Create is the only caller, so the delegates are never left unset.
    /// </summary>
    private GameOpenAwakeningQuestRequest(int hero_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.hero_id = hero_id;
    }

    public static GameOpenAwakeningQuestRequest Create(int hero_id) {
        return new GameOpenAwakeningQuestRequest (hero_id);
    }

    /// <summary>
    /// Takes the base URL as a parameter so the form logic is independent of which server root is
    /// used.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // The path is concatenated directly; a base without a trailing slash would merge into the
        // path.
        string stURL = stBaseURL + "game/OpenAwakeningQuest.do";

        WWWForm postData = new WWWForm();
        // Posted as a decimal string, e.g. hero_id 1001 becomes "1001".
        postData.AddField("hero_id", hero_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenAwakeningQuest", funcs);
        // Set after construction, so each request from here has sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; fills in NetworkContext.commonURL as of the call.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static and allocating, giving each call its own response object.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameOpenAwakeningQuestResponse();
    }
}
