/*
 * Starts a tutorial through eventExecTutorial and, when isFinished is set, waits for it before
 * passing true to eventEnableDramaTouch. With enable_touch, false is passed 0.1 s after the
 * tutorial starts. Skipping starts a one-second fade to clear and returns false.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	public class TutorialHandler : CommandHandler
	{
		//iface
		public override bool NeedTapToFinishCommand { get { return false; } }

		//vars
		public System.Action<string> eventExecTutorial;
		public System.Func<bool> isFinished;
		/// <summary>
		/// Called without a null check whenever enable_touch is set or isFinished is assigned.
		/// </summary>
		public System.Action<bool> eventEnableDramaTouch;

		// methods
		public override IEnumerator Execute( ICommand command )
		{
			if( eventExecTutorial != null )
			{
				TutorialCommand cmd = (TutorialCommand)command;
				eventExecTutorial( cmd.param );
				
				if( cmd.enable_touch )
				{
					// Action後有効
					yield return new WaitForSeconds(0.1f);
					eventEnableDramaTouch( false );
				}
			}

			if( isFinished != null )
			{
				while( isFinished() == false )
				{
					yield return null;
				}

				// フリーパスする
				eventEnableDramaTouch( true );
			}
		}

		public override bool ExecuteSkip( ICommand command )
		{
			m_prop.fade.Begin( Color.clear, 1.0f );
			return false;
		}
	}
}
