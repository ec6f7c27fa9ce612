/*
 * Does nothing when run, finishing at once, and returns true when skipped; no tap is needed.
 */
using System.Collections;

namespace Drama
{
	public class ExtCommandHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			yield break;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			return true;
		}
	}
}
