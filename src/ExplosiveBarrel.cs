using UnityEngine;

/// <summary>
/// A barrel that explodes through its AreaDamage and leaves its morphed wreck.
/// </summary>
public class ExplosiveBarrel : MonoBehaviour
{
	public Transform morphBarrelPrefab;
}
