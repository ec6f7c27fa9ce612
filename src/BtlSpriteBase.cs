using UnityEngine;

/// <summary>
/// A sprite shown in the battle's 3D space.
/// </summary>
public class BtlSpriteBase : MonoBehaviour
{
	/// <summary>
	/// Turns the sprite to face the main camera.
	/// </summary>
	public void CalcBillboard()
	{
		Camera camera = Camera.main;
		if (camera != null)
		{
			transform.rotation = camera.transform.rotation;
		}
	}
}
