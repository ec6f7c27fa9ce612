/*
 * Tests the title boot: the address request, then the master data request, both answered by
 * TestServer. GetUrl builds the address answer and points base_data_url back at the same server,
 * so both requests land there.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class TitleBootTests
	{
		static string GetUrl(TestServer s, string update_url, int use_post)
		{
			// The update_url argument decides the path. The strings 'null' and '' let the boot go
			// on, while the update address in the second test stops it.
			return "{'update_url':'" + update_url + "','base_data_url':'" + NetworkContext.commonURL + "','chat_url':'http://127.0.0.1/chat/','publishment':3,"
				+ "'functions':{'enable_noah':1,'enable_use_post':" + use_post + ",'enable_guild':1,'enable_pvp':0}}";
		}

		[Fact]
		public void BootStoresAddressesSwitchesAndMasterData()
		{
			using (TestServer s = new TestServer())
			{
				s.Answer("common/GetUrl", GetUrl(s, "null", 0));
				s.Answer("game/GetBaseData", "{'basedata':{'heroList':{'101':{'hero_id':101,'name':'Ria','unit_type':1,'color':3}}}}");
				Host.Scenes.Title();
				Assert.True(Engine.RunUntil(() => BaseDataConnectMain.Instance.IsCompleted));

				Assert.Equal("http://127.0.0.1/chat/", NetworkContext.chatURL);
				Assert.Equal(3, NetworkContext.publishment);
				Assert.True(GameFunction.IsEnabled(GameFunction.EnableType.GUILD));
				Assert.False(GameFunction.IsEnabled(GameFunction.EnableType.PVP));
				Assert.True(NoahHandler.Instance.enabled);
				Assert.Equal("Ria", BaseDataManager.GetBaseData().heroList[101].name);
				// Both requests go out by GET when enable_use_post is 0.
				Assert.Equal(new[] { "GET", "GET" }, s.Server.Requests.Select(r => r.Method));
			}
		}

		[Fact]
		public void UpdateAddressOpensTheUpdateDialogAndStopsTheBoot()
		{
			using (TestServer s = new TestServer())
			{
				s.Answer("common/GetUrl", GetUrl(s, "http://127.0.0.1/update", 0));
				Host.Scenes.Title();
				Assert.True(Engine.RunUntil(() => Host.Scenes.OpenDialog() != null));
				DialogBase dialog = Host.Scenes.OpenDialog();
				Assert.Equal(Localization.Get("ERROR_NETWORK_VERSION_MISMATCH"), dialog.m_context.text);
				Host.Scenes.Press(dialog, 0);
				// Pressing the dialog opens the update address.
				Assert.Equal("http://127.0.0.1/update", Application.lastOpenedURL);

				// Another 0.3 s of frames shows that the boot stops here and no master data
				// request follows.
				Engine.RunUntil(() => false, 0.3);
				Assert.False(BaseDataConnectMain.Instance.IsCompleted);
				Assert.Equal("common/GetUrl.do", s.Server.Requests.Single().Path);
			}
		}

		[Fact]
		public void UsePostSwitchSendsTheMasterDataRequestAsPost()
		{
			using (TestServer s = new TestServer())
			{
				s.Answer("common/GetUrl", GetUrl(s, "", 1));
				s.Answer("game/GetBaseData", "{'basedata':{}}");
				Host.Scenes.Title();
				Assert.True(Engine.RunUntil(() => BaseDataConnectMain.Instance.IsCompleted));
				// TestServer turns isUsePOST off, so the address request goes out by GET. The
				// switch in that answer then makes the next request a POST.
				Assert.Equal(new[] { "GET", "POST" }, s.Server.Requests.Select(r => r.Method));
			}
		}
	}
}
