/*
 * Runs a fade on the shared fade object and waits for it to end. IN sets the command colour, then
 * fades to clear; OUT fades from clear to the colour. OUT_IN fades to the colour over half the
 * time, and the done callback then runs the second half back to clear. The callback is removed
 * after waiting.
 */
using System.Collections;
using UnityEngine;

namespace Drama
{
	public class FadeHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			FadeCommand cmd = (FadeCommand)command;

			if( cmd.direction == FADE.IN )
			{
				m_prop.fade.SetColor( cmd.color );
				m_prop.fade.Begin( Color.clear, (float)cmd.millisec * 0.001f );
			}
			else if( cmd.direction == FADE.OUT )
			{
				m_prop.fade.SetColor( Color.clear );
				m_prop.fade.Begin( cmd.color, (float)cmd.millisec * 0.001f );
			}
			else if( cmd.direction == FADE.OUT_IN )
			{

				m_prop.fade.SetColor( Color.clear );
				m_prop.fade.Begin( cmd.color, (float)cmd.millisec * 0.001f * 0.5f );
			}		
			
			// waitしていると他の処理が止まるので
			bool fading = true;
			m_prop.fade.SetDoneDelegate( 
					() => {
						// Restarting here, from the colour back to clear, lets one wait loop cover
						// both halves; for example, 1000 ms gives two 0.5 s fades.
						if( cmd.direction == FADE.OUT_IN && m_prop.fade.GetColor() == cmd.color )
						{
							m_prop.fade.SetColor( cmd.color );
							m_prop.fade.Begin( Color.clear, (float)cmd.millisec * 0.001f * 0.5f );
						}
						else
						{
							fading = false;
						}
					} );

			while( fading )
			{
				yield return null;
			}

			// Cleared so that later fades started elsewhere do not run this command's callback.
			m_prop.fade.SetDoneDelegate( null);
		}

		public override bool ExecuteSkip( ICommand command )
		{
			return true;
		}
	}
}
