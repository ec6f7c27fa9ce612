/*
 * Response tagged "GameOpenDramaRental" with no fields of its own. ParseResponse advances the
 * shared parse helper and hands any exception to SetException instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenDramaRentalResponse : ServerWebResponse
{
	public GameOpenDramaRentalResponse()
	{
		this.__type = "GameOpenDramaRental";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameOpenDramaRentalResponse(dictionary, this);
		for (;;)
		{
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
