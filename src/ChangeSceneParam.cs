/// <summary>
/// Where a scene change goes: the scene, and for a map the quest to show (0 for none).
/// </summary>
public class ChangeSceneParam
{
	public Scene scene;
	public int quest_id;
}
