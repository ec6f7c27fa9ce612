/*
 * Opens a PictureExplanation on the command's layer, passes false to eventEnableDramaTouch, and
 * holds the coroutine until the explanation raises eventClosed, then passes true. Skipping starts
 * a one-second fade to clear and returns false.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	public class ExplanationHandler : CommandHandler
	{
		//iface
		public override bool NeedTapToFinishCommand { get { return false; } }

		private PictureExplanation instance = null;
		/// <summary>
		/// Called without a null check, so it must be assigned before Execute.
		/// </summary>
		public System.Action<bool> eventEnableDramaTouch = null;

		// methods
		public override IEnumerator Execute( ICommand command )
		{
			ExplanationCommand cmd = (ExplanationCommand)command;
			instance = PictureExplanation.Create( cmd.Layer );
			instance.SetPictures( false, cmd.TexNames );

			bool closed = false;
			instance.eventClosed += ()=>{
				closed = true;
			};

			eventEnableDramaTouch( false );
			while( closed == false )
			{
				yield return null;
			}

			eventEnableDramaTouch( true );
		}

		public override bool ExecuteSkip( ICommand command )
		{
			m_prop.fade.Begin( Color.clear, 1.0f );
			return false;
		}
	}
}
