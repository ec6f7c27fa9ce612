/*
 * Clears the shared log both when played and when skipped; the skip path returns false.
 */
using System.Collections;

namespace Drama
{
	//ログ削除
	public class LogClearHandler : CommandHandler
	{
		public override bool NeedTapToFinishCommand { get { return false; } }

		public override IEnumerator Execute( ICommand command )
		{
			LogClear();
			
			yield break;
		}
		
		public override bool ExecuteSkip( ICommand command )
		{
			LogClear();
			return false;
		}

		private void LogClear()
		{
			m_prop.log.Clear();
		}
	}
}
