/// <summary>
/// The home scene's main. Screens opened from home leave it through ChangeSceneFromSim.
/// </summary>
public class SimMain : SingletonBase<SimMain>
{
	public static SimMain GetSimMain()
	{
		return Instance;
	}

	/// <summary>
	/// Leaves home for the named scene. How the home screen hands over (the type and the flags) is
	/// the renderer's part.
	/// </summary>
	public static void ChangeSceneFromSim(string scene_name, SceneManager.Type type, bool is_fade_out, bool is_loading, bool is_keep_bgm, bool is_fade_in, bool is_close_window)
	{
		SceneManager.ChangeScene(SceneUtil.GetSceneChangeParam((Scene)System.Enum.Parse(typeof(Scene), scene_name)));
	}
}
