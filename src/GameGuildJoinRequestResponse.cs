/*
 * Response type for a guild join request. It defaults accept_status to 0, and ParseResponse steps
 * the parser and yields each step.
 */
using System.Collections.Generic;
using System;
using System.Collections;

public class GameGuildJoinRequestResponse : ServerWebResponse  {
	public int														accept_status	;
	
	// ==============================================================
	public GameGuildJoinRequestResponse(){
		accept_status	= 0; // 0:投稿完了  1:応募完了
		__type = "GameGuildJoinRequest";
	}

	//--------------------------------------------------------------
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary) {
		IEnumerator _enum_ServerResponseParseHelper = ServerResponseParseHelper.ParseClass_GameGuildJoinRequestResponse(dictionary, this);
		while(true) {
			// Parser exceptions are recorded and stop the loop instead of propagating out of the
			// coroutine.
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
