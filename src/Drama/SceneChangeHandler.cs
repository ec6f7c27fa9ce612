/*
 * Closes the left and right talkers' balloons. Then, if a SceneManager exists, it parses the scene
 * name into a Scene, gets that scene's change parameters and waits until the change is done.
 * Skipping returns false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Drama
{
	public class SceneChangeHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			// リソース読み込みする前に立絵を消しておかないと、
			// 読み込んでる最中だけ残ることがあるので消しておく
			foreach( KeyValuePair<TALKER, IDramaTalker> pair in m_prop.talkers )
			{
				if( pair.Key == TALKER.LEFT || pair.Key == TALKER.RIGHT )
				{
					// Talkers at LEFT and RIGHT are expected to be TalkerCharacter; any other type
					// there makes this cast throw.
					TalkerCharacter tc = (TalkerCharacter)pair.Value;
					tc.CloseBalloon();
				}
			}
			
			//使われるタイミングを分けておく
			if( SceneManager.Instance == null )
			{
				yield break;
			}
			SceneChangeCommand cmd = (SceneChangeCommand)command;
			// Enum.Parse throws if the name is not a Scene member.
			Scene scene = (Scene)System.Enum.Parse( typeof(Scene), cmd.scene_name );
			ChangeSceneParam param = SceneUtil.GetSceneChangeParam( scene );
			// リソース読み込み
			SceneManager.ChangeScene( param );
			
			while( SceneManager.IsDone == false )
			{
				yield return null;
			}
		}

		public override bool ExecuteSkip( ICommand command )
		{
			return false;
		}
	}
}
