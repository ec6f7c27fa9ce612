/*
 * Singleton component that fetches base data once. Each Update runs the procedure, whose exec step
 * waits for the URL singleton and then sends the request; on success the callback stores the data
 * and sets the completed flag.
 */
using UnityEngine;

public class BaseDataConnectMain : SingletonBase<BaseDataConnectMain> {
	bool						m_Completed		= false;
	ConnectBase					m_Connector		= new ConnectBase();
	Procedure					m_Proc			= new Procedure();


	public bool IsCompleted{get{return m_Completed;}}


	void Start () {
	}
	void Update () {
		m_Proc.Execute();
	}
	protected override void OnSingletonAwake()
	{
		m_Proc.FuncExec = Connect;
	}
	protected override void OnSingletonDestroy()
	{
		m_Proc = null;
		if(m_Connector != null && m_Connector.IsConnecting){ m_Connector.Abort(); }
		m_Connector = null;
	}

	void CallbackBaseData(bool success, ServerWebResponse response) {
		// On failure nothing is stored, so IsCompleted stays false.
		if(success) {
			GameGetBaseDataResponse resp = response as GameGetBaseDataResponse;
			BaseDataManager.SetBaseData(resp.basedata);
			m_Completed = true;
			return;
		}
	}

	void Connect() {//マスター情報取得依頼
		// Waits only while the URL singleton exists and is unfinished; without that singleton the
		// request goes out at once.
		if(SingletonBase<GetUrlMain>.Instance != null
		   && !SingletonBase<GetUrlMain>.Instance.isDone){
			return;
		}
		m_Connector.Request(GameGetBaseDataRequest.Create(), CallbackBaseData, false, true, null, null);
		m_Proc.Func = null;
	}
}
