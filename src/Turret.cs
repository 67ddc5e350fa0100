using UnityEngine;

/// <summary>
/// An enemy turret that bullets damage; turretTransform is the turning part that hit particles
/// stick to.
/// </summary>
public class Turret : MonoBehaviour
{
	public Transform myTransform;
	public Transform turretTransform;
	public Health health;
	
	private void Awake()
	{
		myTransform = transform;
		health = GetComponent("Health") as Health;
	}
	
	public void GetThreat(float hitForce, Transform attacker, bool showHit, CountAreaDamage.DamageType damageType)
	{
		health.hitPoint = health.hitPoint - hitForce;
	}
}
