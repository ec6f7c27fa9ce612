/// <summary>
/// An object that lives with its scene and can be switched off while a window covers it.
/// </summary>
public interface ISceneObject
{
	void SetEnableWhenWindowActive(bool enable);
}
