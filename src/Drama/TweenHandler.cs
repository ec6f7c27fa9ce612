/*
 * Plays a screen animation and waits for its finish event. SHAKE is the only movement mapped, to
 * the serialized m_screen_shake player. Skipping returns true without playing.
 */
using UnityEngine;
using System.Collections;

namespace Drama
{
	[System.Serializable]
	public class TweenHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }
		
		[SerializeField] AnimationPlayer m_screen_shake;
		
		public override IEnumerator Execute( ICommand command )
		{
			TweenScreenCommand cmd = (TweenScreenCommand)command;
			AnimationPlayer player = null;
			
			switch( cmd.id_tween )
			{
			case SCREEN_MOVEMENT.SHAKE:			player = m_screen_shake; break;
			}
			

			bool playing = true;
			player.eventType = AnimationPlayer.EventType.Finish;
			player.Play();
			player.eventAnimationFinished = delegate { playing = false; };
			while( playing )
			{
				yield return null;
			}

			// Cleared so that the player's later finishes do not touch this coroutine's flag.
			player.eventAnimationFinished = null;
		}

		public override bool ExecuteSkip( ICommand command )
		{
			return true;
		}
	}
}
