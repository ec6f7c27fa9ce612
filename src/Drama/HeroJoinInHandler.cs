/*
 * Shows the hero-join step. It hides the buttons, closes every character balloon and waits for the
 * fade. Then, when DramaDataManager reports a valid join, it opens a no-cancel dialog naming the
 * joined hero and waits until the dialog is answered. Skipping returns true with no valid join;
 * otherwise it starts a one-second fade to clear and returns false.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	public class HeroJoinInHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			// ボタン類を消しておく
			m_prop.buttons.SetActive( false );

			// 立ち絵の消去
			foreach (var t in m_prop.characters.Values)
			{
				t.CloseBalloon();
			}


			// フェードが終わるのを待つ
			while (m_prop.fade.IsDone == false)
			{
				yield return null;
			}
			
			bool start_fadeout = true;
			if( DramaDataManager.IsJoinInValid )
			{
				start_fadeout = false;
				
				string name = HeroUtil.GetName( DramaDataManager.s_joinin_hero_id );
				string context = Localization.Get("JOIN_CONTEXT");
				// JOIN_CONTEXT is used as a format string, with the hero name as {0}.
				context = string.Format( context, name );

				// The mailbox note is appended and its flag is reset here, so a later join shows
				// it only if the flag is set again.
				if( DramaDataManager.s_joinin_sent_inbox )
				{
					string over_str = Localization.Get("DIALOG_SENT_MAILBOX_CONTEXT");
					over_str = "<color=emph>" + over_str + "</color>";
					context = context + "\n\n" + over_str;
					DramaDataManager.s_joinin_sent_inbox = false;
				}
				UIDialogData data = new UIDialogData( Localization.Get("JOIN_TITLE"), context, 
					DialogBase.Type.NoCancel, Localization.Get("JOIN_OK"), string.Empty );
				data.alignment = NGUIText.Alignment.Center;

				
				DialogMessage.Open( data, null, new System.Action<WindowResponse.Reply>(
					delegate( WindowResponse.Reply rep )
					{
						// Any reply ends the wait.
						start_fadeout = true;
						
					} ), true, UIAnchor.Side.Center, PANEL_TYPE.UI_DRAMA, true );
			}
			
			while( start_fadeout == false )
			{
				yield return null;
			}
			
		}
		

		public override bool ExecuteSkip( ICommand command )
		{
			if( DramaDataManager.IsJoinInValid == false)
			{
				return true;
			}

			m_prop.fade.Begin( Color.clear, 1.0f );
			return false;
		}
	}
}
