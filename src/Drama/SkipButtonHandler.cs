/*
 * Applies the command's isOn to the skip button through dramaplayer, the same way whether played
 * or skipped. With no dramaplayer set, both paths do nothing, and skipping returns true.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	public class SkipButtonHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public DramaPlayer dramaplayer;

		public override IEnumerator Execute( ICommand command )
		{
			if( dramaplayer != null )
			{
				SkipButtonCommand cmd = (SkipButtonCommand)command;
				dramaplayer.SetSkipButton( cmd.isOn );
			}

			yield break;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			if( dramaplayer != null )
			{
				SkipButtonCommand cmd = (SkipButtonCommand)command;
				dramaplayer.SetSkipButton( cmd.isOn );
			}

			return true;
		}
	}
}
