namespace Drama
{
	/// <summary>
	/// A command that runs only in some dramas (DramaDataManager.ExtCmdState). IsBeginFromHere
	/// starts the drama at it, after its PreExecuteCommands; unless IsContinuerable, the drama
	/// ends after it.
	/// </summary>
	public interface IExtCommand : ICommand
	{
		bool IsExexutable { get; }
		bool IsBeginFromHere { get; }
		bool IsContinuerable { get; }
		ICommand[] PreExecuteCommands { get; }
	}
}
