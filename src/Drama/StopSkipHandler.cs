/*
 * Does nothing when played; when skipped, it starts a one-second fade to clear and returns false.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	public class StopSkipHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }
		
		public override IEnumerator Execute( ICommand command )
		{
			yield break;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			m_prop.fade.Begin( Color.clear, 1.0f );
			return false;
		}
	}
}
