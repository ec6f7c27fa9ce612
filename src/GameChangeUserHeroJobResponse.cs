/*
 * Response tagged "GameChangeUserHeroJob" carrying an SvUserHeroData result and a result_msg
 * string, both filled by the shared parse helper as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameChangeUserHeroJobResponse : ServerWebResponse
{
	public GameChangeUserHeroJobResponse()
	{
		this.result = new SvUserHeroData();
		// result and result_msg start non-null, as an empty object and an empty string, before the
		// parser writes them.
		this.result_msg = string.Empty;
		this.__type = "GameChangeUserHeroJob";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameChangeUserHeroJobResponse(dictionary, this);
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

	public SvUserHeroData result;

	public string result_msg;
}
