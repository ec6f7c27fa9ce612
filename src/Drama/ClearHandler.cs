/*
 * Removes portraits immediately. NONE clears left and right, LEFT or RIGHT clears that one, and
 * any other position clears none. Every run then re-initializes the outside talker and drops the
 * texture object's image; skipping just returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Drama
{
	public class ClearHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			ClearCommand cmd = (ClearCommand)command;

			if( cmd.position == CHARA_POS.NONE )
			{
				m_prop.characters[CHARA_POS.LEFT].ClearCharacterImmediate();
				m_prop.characters[CHARA_POS.RIGHT].ClearCharacterImmediate();
			}
			else if( cmd.position == CHARA_POS.LEFT || cmd.position == CHARA_POS.RIGHT )
			{
				m_prop.characters[cmd.position].ClearCharacterImmediate();
			}

			m_prop.talkers[TALKER.OUTSIDE].Init();
			m_prop.tex_obj.mainTexture = null;

			yield break;
		}
		
		public override bool ExecuteSkip( ICommand command )
		{
			return true;
		}
	}
}
