/*
 * Starts or stops background music for a BGM command. While skipping, stop commands act at once
 * but play commands only record the name. After a run of skipped commands, PostProcessSkip starts
 * just the last requested track, once.
 */
using UnityEngine;
using System.Collections;


namespace Drama
{
	public class BgmHandler : CommandHandler
	{

		public override bool NeedTapToFinishCommand { get { return false; } }
		/// <summary>
		/// Holds the track from the latest skipped play command; a later skipped stop clears it.
		/// </summary>
		private string after_skip_bgm = null;
		
		public override IEnumerator Execute( ICommand command )
		{
			BgmCommand cmd = (BgmCommand)command;

			if( cmd.BgmName == null )
			{
				BgmManager.StopBGM();
			}
			else
			{
				BgmManager.StartBGM( cmd.BgmName );
			}

			yield break;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			BgmCommand cmd = (BgmCommand)command;
			if( cmd.BgmName == null )
			{
				BgmManager.StopBGM();
				after_skip_bgm = null;
			}
			else
			{
				after_skip_bgm = cmd.BgmName;
			}
			
			return true;
		}
	
		public override void PostProcessSkip()
		{
			if( after_skip_bgm != null )
			{
				BgmManager.StartBGM( after_skip_bgm );
				after_skip_bgm = null;
			}
			
			base.PostProcessSkip();
		}
	}
}
