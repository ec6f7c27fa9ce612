/*
 * Response tagged "GameCancelUserShip" with no fields of its own, parsed by stepping the shared
 * helper's enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameCancelUserShipResponse : ServerWebResponse
{
	public GameCancelUserShipResponse()
	{
		this.__type = "GameCancelUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameCancelUserShipResponse(dictionary, this);
		for (;;)
		{
			// Only MoveNext sits inside the try, so exceptions raised by the parser's steps are
			// caught and passed to SetException, while the yield stays outside as C# requires.
			try
			{
				if (!enumerator.MoveNext())
				{
					break;
				}
			}
			catch (Exception ex)
			{
				this.SetException(ex);
				break;
			}
			yield return enumerator;
		}
		yield break;
	}
}
