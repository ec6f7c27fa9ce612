/*
 * Response tagged "GameCombine" with an int is_great_success and an array of SvUserHeroData, both
 * filled by the shared parse helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameCombineResponse : ServerWebResponse
{
	public GameCombineResponse()
	{
		// is_great_success starts at 0 and hero starts null until the parser sets them, so hero
		// needs a null check.
		this.is_great_success = 0;
		this.hero = null;
		this.__type = "GameCombine";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameCombineResponse(dictionary, this);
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

	public int is_great_success;

	public SvUserHeroData[] hero;
}
