using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the GameAgito call; the client reads no field of it.
/// </summary>
public class GameAgitoResponse : ServerWebResponse
{

	public GameAgitoResponse()
	{
		__type = "GameAgito";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameAgitoResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				SetException(e);
				break;
			}

			yield return en;
		}
	}
}
