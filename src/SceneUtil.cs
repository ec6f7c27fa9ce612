/// <summary>
/// Scene change helpers.
/// </summary>
public static class SceneUtil
{
	public static ChangeSceneParam GetSceneChangeParam(Scene scene)
	{
		ChangeSceneParam param = new ChangeSceneParam();
		param.scene = scene;
		return param;
	}
}
