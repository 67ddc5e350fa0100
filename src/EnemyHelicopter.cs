using UnityEngine;

/// <summary>
/// A helicopter; each explosive hit that BulletHit lets through takes one hit point.
/// </summary>
public class EnemyHelicopter : MonoBehaviour
{
	private Health health;
	
	private void Awake()
	{
		health = GetComponent("Health") as Health;
	}
	
	public void GetDamage()
	{
		health.hitPoint = health.hitPoint - 1;
	}
}
