using UnityEngine;

/// <summary>
/// The one store of life of a character, vehicle, turret or base.
/// </summary>
public class Health : MonoBehaviour
{
	public float hitPoint;
	public float maxHitPoint;
}
