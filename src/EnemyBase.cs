using UnityEngine;

/// <summary>
/// An enemy base that grenades and bullets damage.
/// </summary>
public class EnemyBase : MonoBehaviour
{
	public Health health;
	
	private void Awake()
	{
		health = GetComponent("Health") as Health;
	}
	
	public void GetThreat(float hitForce, Transform attacker, bool showHit, CountAreaDamage.DamageType damageType)
	{
		health.hitPoint = health.hitPoint - hitForce;
	}
}
