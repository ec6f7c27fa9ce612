/*
 * Stops sound effects for "NONE" and plays the named effect otherwise. Skipping never plays
 * anything: it stops effects and returns true.
 */
using System.Collections;

namespace Drama
{
	public class SeHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }
		
		public override IEnumerator Execute( ICommand command )
		{
			SeCommand ccmd = (SeCommand)command;
			
			if( ccmd.SeName == "NONE" )
			{
				SeManager.StopSE();
			}
			else
			{
				SeManager.PlaySE( ccmd.SeName );
			}
			
			yield break;
		}
		
		public override bool ExecuteSkip( ICommand command )
		{
			SeManager.StopSE();
			
			return true;
		}
	}
}
