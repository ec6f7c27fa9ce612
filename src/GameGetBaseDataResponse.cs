/*
 * Response type for the base data call. The constructor allocates an empty BaseData and sets the
 * type tag, and ParseResponse steps the parser, yielding each step up the coroutine.
 */
using System.Collections.Generic;
using System;
using System.Collections;

public class GameGetBaseDataResponse : ServerWebResponse  {
	public BaseData													basedata;
	
	// ==============================================================
	public GameGetBaseDataResponse(){
		basedata = new BaseData();
		__type = "GameGetBaseData";
	}

	//--------------------------------------------------------------
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary) {
		IEnumerator _enum_ServerResponseParseHelper = ServerResponseParseHelper.ParseClass_GameGetBaseDataResponse(dictionary, this);
		while(true) {
			// A parser exception is recorded with SetException and ends parsing; C# forbids yield
			// inside a try with catch, so only MoveNext is wrapped.
			try {
				if(!_enum_ServerResponseParseHelper.MoveNext()) {
					break;
				}
			} catch(Exception _ex) {
				SetException(_ex);
				break;
			}
			yield return _enum_ServerResponseParseHelper;
		}
	}
}
