/*
 * Invokes eventFinishFade on both play and skip; playing also turns DramaPlayer typing back on.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	//キャラクタは一定時間残るので消す
	public class EndHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }
		/// <summary>
		/// Must be set before either method runs; it is called without a null check.
		/// </summary>
		public System.Action eventFinishFade = null;

		public override IEnumerator Execute( ICommand command )
		{
			eventFinishFade();
			DramaPlayer.s_do_typing = true;

			yield break;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			eventFinishFade();
			return false;
		}
	}
}
