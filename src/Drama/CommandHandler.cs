using System.Collections;

namespace Drama
{
	/// <summary>
	/// Carries out one kind of command. Execute plays the row; while skipping, ExecuteSkip handles
	/// the row instead and tells whether the skip goes on past it (false stops the skip there, and
	/// the row is then played). PostProcessSkip runs on every handler when a skip ends.
	/// </summary>
	public abstract class CommandHandler
	{
		public DramaProperty m_prop;

		public abstract bool NeedTapToFinishCommand { get; }
		public abstract IEnumerator Execute( ICommand command );
		public abstract bool ExecuteSkip( ICommand command );

		public virtual void PostProcessSkip()
		{
		}
	}
}
