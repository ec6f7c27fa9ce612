using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the AtomAtomInvite call; the client reads no field of it.
/// </summary>
public class AtomAtomInviteResponse : ServerWebResponse
{

	public AtomAtomInviteResponse()
	{
		__type = "AtomAtomInvite";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_AtomAtomInviteResponse(dictionary, this);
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
