using UnityEngine;

/// <summary>
/// Mimics a shot losing force over distance: full force next to the attacker, falling linearly to
/// nothing at maxDistance.
/// </summary>
public class CalculateDistanceMimicry : MonoBehaviour
{
	public static CalculateDistanceMimicry instance;
	public float maxDistance = 30f;
	
	private void Awake()
	{
		instance = this;
	}
	
	public float CalculateDistance(Transform target, Transform attacker, float hitForce)
	{
		float distance = Vector3.Distance(target.position, attacker.position);
		return hitForce * System.Math.Max(0, 1 - distance / maxDistance);
	}
}
