/*
 * Runs the ability-awakening step. It hides the buttons, closes each character's balloon and
 * resets its portrait to the invalid id, then waits for the screen fade to finish. If
 * HeroAwakeningScene is valid, it creates that scene and keeps the coroutine alive until the
 * scene's callback fires. Skipping returns true when no scene is valid; otherwise it starts a
 * one-second fade to clear and returns false.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	//アビリティ解放演出の劇描画
	public class AwakeningHandler : CommandHandler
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
				t.SetCharacter(DramaDef.INVALID_CHARA_ID, null);
			}

			while (m_prop.fade.IsDone == false)
			{
				yield return null;
			}

			bool start_fadeout = true;
			if( HeroAwakeningScene.IsValid )
			{
				// Set to false before Create, so the callback, whenever it runs, is what releases
				// the wait loop below.
				start_fadeout = false;

				HeroAwakeningScene.Create(
					delegate()
					{
						start_fadeout = true;
					});
			}
			
			while( start_fadeout == false )
			{
				yield return null;
			}
			
		}

		public override bool ExecuteSkip( ICommand command )
		{
			if( HeroAwakeningScene.IsValid == false)
			{
				return true;
			}

			m_prop.fade.Begin( Color.clear, 1.0f );
			return false;
		}
	}
}
