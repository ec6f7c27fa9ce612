using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The service addresses, the publishment and the feature switches; update_url is set when this version must update.
/// </summary>
public class CommonGetUrlResponse : ServerWebResponse
{
	public string	update_url;
	public string	asset_bundle_url;
	public string	base_data_url;
	public string	notice_url;
	public string	help_url;
	public string	tokushou_url;
	public string	kiyaku_url;
	public string	chat_url;
	public string	picture_book_url;
	public string	banner_web_url;
	public string	banner_asset_url;
	public string	contact_url;
	public string	invite_url;
	public string	credit_url;
	public string	pirate_rank_url;
	public int	publishment;
	public SvGameFunctionData	functions;

	public CommonGetUrlResponse()
	{
		functions = new SvGameFunctionData();
		__type = "CommonGetUrl";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_CommonGetUrlResponse(dictionary, this);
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
