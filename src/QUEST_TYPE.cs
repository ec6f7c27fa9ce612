/// <summary>
/// The kind of a quest.
/// </summary>
public enum QUEST_TYPE
{
	NORMAL,
	STORY,
}
