/*
 * Singleton component that asks the server for its URL set once at startup. Each Update runs the
 * procedure. The exec step sends the request with a fixed version string and app type. The
 * callback either opens an update dialog when an update URL is present, or copies every URL into
 * NetworkContext, applies the function flags and sets the done flag that the base data fetch waits
 * on.
 */
using UnityEngine;

public class GetUrlMain : SingletonBase<GetUrlMain> {
	bool						m_Done			= false;
	ConnectBase					m_Connector		= new ConnectBase();
	Procedure					m_Proc			= new Procedure();


	public bool isDone{get{return m_Done;}}


	void Start () {
	}
	void Update () {
		m_Proc.Execute();
	}
	protected override void OnSingletonAwake()
	{
		m_Proc.FuncExec = GetUrl;
	}
	protected override void OnSingletonDestroy()
	{
		m_Proc = null;
		if(m_Connector != null && m_Connector.IsConnecting){ m_Connector.Abort(); }
		m_Connector = null;
	}

	//-------------------------------------

	void GetUrl() {
		int appType = 2;
		m_Connector.Request(
			CommonGetUrlRequest.Create(
				"3.2.0",
				appType), CallbackGetUrl, false, true, null, null);
		m_Proc.Func = null;
	}

	void CallbackGetUrl(bool success, ServerWebResponse response) {
		if(success) {
			CommonGetUrlResponse	resp= response as CommonGetUrlResponse;
			// A literal "null" string counts as no update. When a real URL arrives, the dialog
			// button opens it and isDone stays false.
			if(!string.IsNullOrEmpty(resp.update_url) && resp.update_url != "null"){
				SystemDialog.Open(
					Localization.Get("ERROR_NETWORK_VERSION_MISMATCH"),
					null, null, null,
					null, delegate {
						Application.OpenURL(resp.update_url);
					},
					Localization.Get("ERROR_BUTTON_UPDATE"), true);
				m_Proc.Func = null;
				return;
			}

			NetworkContext.assetURL			= resp.asset_bundle_url;
			NetworkContext.commonURL		= resp.base_data_url;
			NetworkContext.noticeWebURL		= resp.notice_url;
			NetworkContext.helpWebURL		= resp.help_url;
			NetworkContext.tokushouWebURL	= resp.tokushou_url;
			NetworkContext.policyWebURL		= resp.kiyaku_url;
			NetworkContext.chatURL			= resp.chat_url;
			NetworkContext.updateURL		= resp.update_url;
			NetworkContext.pictureBookURL	= resp.picture_book_url;
			NetworkContext.bannerWebURL		= resp.banner_web_url;
			NetworkContext.bannerAssetURL	= resp.banner_asset_url;
			NetworkContext.contactURL		= resp.contact_url;
			NetworkContext.inviteURL		= resp.invite_url;
			NetworkContext.creditURL		= resp.credit_url;
			NetworkContext.pirateRankingURL	= resp.pirate_rank_url;
			NetworkContext.publishment		= resp.publishment;
			GameFunction.SetGameFunctionData(resp.functions);

			// These flags only switch features on; any value other than 1 leaves the current
			// setting as it is.
			if(resp.functions.enable_noah == 1){
				NoahHandler.Instance.enabled = true;		// Noah解析有効
			}
			if(resp.functions.enable_use_post == 1){
				ServerWebAccessControl.isUsePOST = true;	// アクセスをPOSTで送信する
			}

			m_Done = true;
			m_Proc.Func = null;
		}
	}
}
