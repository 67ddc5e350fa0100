using UnityEngine;

/// <summary>
/// Builds objects in code as a scene holds them; the example and the tests share it.
/// </summary>
public static partial class Scene
{
	/// <summary>
	/// An object with its tag and layer, at a position local to its parent.
	/// </summary>
	public static GameObject Make(string name, float x = 0, float y = 0, float z = 0, Transform parent = null, string tag = "Untagged", string layer = "Default")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.layer = LayerMask.NameToLayer(layer);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}
	
	public static Health Life(this GameObject go, float hitPoint)
	{
		Health health = go.AddComponent<Health>();
		health.hitPoint = hitPoint;
		health.maxHitPoint = hitPoint;
		return health;
	}
}
