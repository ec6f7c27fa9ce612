namespace Drama
{
	/// <summary>
	/// One who speaks in a drama.
	/// </summary>
	public interface IDramaTalker
	{
		void Init();
	}
}
