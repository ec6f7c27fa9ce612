namespace Drama
{
	/// <summary>
	/// A command whose text lives in a story's chapter.
	/// </summary>
	public interface ICommandTextRequier : ICommand
	{
		string StoryName { get; }
		string ChapterName { get; }
		string CommandTextName { get; }
	}
}
