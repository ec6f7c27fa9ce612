/*
 * Builds the POST request for game/SetDeck.do from seven values: four posted as given and three
 * ints converted to text. Create passes all seven through the private constructor, which stores
 * them and binds both factory delegates. RequestFactory_Common then writes them into the form in a
 * fixed order, against the base URL that RequestFactory supplies from NetworkContext.commonURL.
 * ResponseFactory pairs each request with a new GameSetDeckResponse.
 */
using UnityEngine;

public class GameSetDeckRequest : ServerWebRequestFunctions {
    /// <summary>
    /// All seven fields are public and are read only when the form is built, so edits made after
    /// Create are what get sent.
    /// </summary>
    public int no;
    public int type;
    public string name;
    /// <summary>
    /// These three string fields are posted exactly as held, with no conversion or checks here.
    /// </summary>
    public string user_ship_id_1;
    public string user_hero_id_1;
    public string sortie_index_1;
    public int is_defense;

    /// <summary>
    /// Private, so Create is the only caller; both delegates are bound before any field is set.
    /// </summary>
    private GameSetDeckRequest(int no, int type, string name, string user_ship_id_1, string user_hero_id_1, string sortie_index_1, int is_defense) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.no = no;
        this.type = type;
        this.name = name;
        this.user_ship_id_1 = user_ship_id_1;
        this.user_hero_id_1 = user_hero_id_1;
        this.sortie_index_1 = sortie_index_1;
        this.is_defense = is_defense;
    }

    /// <summary>
    /// Arguments are positional and three adjacent ones are strings, so swapping user_ship_id_1,
    /// user_hero_id_1 and sortie_index_1 still compiles but posts them under the wrong keys.
    /// </summary>
    public static GameSetDeckRequest Create(int no, int type, string name, string user_ship_id_1, string user_hero_id_1, string sortie_index_1, int is_defense) {
        return new GameSetDeckRequest (no, type, name, user_ship_id_1, user_hero_id_1, sortie_index_1, is_defense);
    }

    /// <summary>
    /// Takes the base URL from the caller, so the same form can be sent to another root.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Plain concatenation, so the base must end in "/" for "game/SetDeck.do" to join.
        string stURL = stBaseURL + "game/SetDeck.do";

        WWWForm postData = new WWWForm();
        // Ints go out as decimal strings, e.g. no 2 and type 1 become "2" and "1".
        postData.AddField("no", no.ToString());
        postData.AddField("type", type.ToString());
        // Strings are added without ToString, in the same order as the constructor parameters.
        postData.AddField("name", name);
        postData.AddField("user_ship_id_1", user_ship_id_1);
        postData.AddField("user_hero_id_1", user_hero_id_1);
        postData.AddField("sortie_index_1", sortie_index_1);
        // Converted like the other ints, e.g. is_defense 1 is posted as "1".
        postData.AddField("is_defense", is_defense.ToString());
        // The form is complete before the request is constructed, and the request is given all
        // seven fields at once.
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameSetDeck", funcs);
        // Set after construction, so the returned request carries sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; NetworkContext.commonURL is evaluated at call time.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static factory that makes a new response object on each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameSetDeckResponse();
    }
}
