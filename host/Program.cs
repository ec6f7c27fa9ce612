using System;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The start: loads the title scene and runs frames until the boot completes or stops, then
	/// prints what the boot stored.
	/// </summary>
	public static class Program
	{
		static int Main(string[] args)
		{
			double seconds = args.Length > 0 ? double.Parse(args[0]) : 10;
			Assets.Fill();
			Scenes.Title();
			Engine.RunUntil(() => BaseDataConnectMain.Instance.IsCompleted || Scenes.OpenDialog() != null, seconds);

			DialogBase dialog = Scenes.OpenDialog();
			if (dialog != null)
			{
				Console.WriteLine("Dialog: " + dialog.m_context.text + " [" + dialog.m_buttons[0].GetComponent<UILabel>().text + "]");
				Scenes.Press(dialog, 0);
			}
			Console.WriteLine("commonURL: " + NetworkContext.commonURL);
			Console.WriteLine("assetURL: " + NetworkContext.assetURL);
			Console.WriteLine("chatURL: " + NetworkContext.chatURL);
			Console.WriteLine("noticeWebURL: " + NetworkContext.noticeWebURL);
			Console.WriteLine("helpWebURL: " + NetworkContext.helpWebURL);
			Console.WriteLine("updateURL: " + NetworkContext.updateURL);
			Console.WriteLine("publishment: " + NetworkContext.publishment);
			foreach (GameFunction.EnableType type in Enum.GetValues(typeof(GameFunction.EnableType)))
			{
				Console.WriteLine("function " + type + ": " + GameFunction.IsEnabled(type));
			}
			Console.WriteLine("Noah: " + NoahHandler.Instance.enabled + ", POST: " + ServerWebAccessControl.isUsePOST);
			foreach (SvHeroData hero in BaseDataManager.GetBaseData().heroList.Values)
			{
				Console.WriteLine("hero " + hero.hero_id + ": " + hero.name + " (type " + hero.unit_type + ", color " + hero.color + ")");
			}
			bool completed = BaseDataConnectMain.Instance.IsCompleted;
			Console.WriteLine(completed ? "Boot completed." : "Boot did not complete.");
			if (!completed)
			{
				return 1;
			}
			Home(seconds);
			return 0;
		}

		/// <summary>
		/// Enters the home scene through the game's scene change and runs frames until the notices
		/// due after login have run, or the real time runs out; the player answers each notice with
		/// its first button. Tells whether the notices were done.
		/// </summary>
		public static bool Home(double seconds)
		{
			SceneManager.ChangeScene(SceneUtil.GetSceneChangeParam(Scene.sim));
			bool done = Engine.RunUntil(delegate
			{
				for (DialogBase notice = Scenes.OpenDialog(); notice != null; notice = Scenes.OpenDialog())
				{
					Console.WriteLine("Notice: " + notice.m_title.text + ": " + notice.m_context.text);
					Scenes.Press(notice, 0);
				}
				return DialogInsertionManager.Instance.IsDone;
			}, seconds);
			Console.WriteLine(done ? "Login notices done." : "Login notices did not finish.");
			return done;
		}
	}
}
