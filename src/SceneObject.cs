/*
 * Abstract singleton base for scene-resident classes. By default it toggles the component's
 * enabled flag, reports loading as complete, and does nothing on reboot transition.
 */
using UnityEngine;

/// <summary>
/// シーン常駐系クラスのベースクラス
/// </summary>
public abstract class SceneObject : SingletonBase<SceneObject>, ISceneObject
{
	#region ISceneObject members

	/// <summary>
	/// ウィンドウが存在する間enabledにしておくかどうか
	/// </summary>
	public virtual void SetEnableWhenWindowActive(bool enable)
	{
		this.enabled = enable;
	}

	#endregion

	/// <summary>
	/// 画像等がロード完了しているかどうか返す
	/// </summary>
	public virtual bool IsSceneLoadCompleted()
	{
		return true;
	}

	public virtual void OnRebootTransition()
	{
	}
}
