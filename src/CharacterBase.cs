using UnityEngine;

/// <summary>
/// Base of every character; GetThreat takes the damage and lets the subclass react in
/// HitCharacter.
/// </summary>
public class CharacterBase : AnimalBase
{
	public bool isKilled
	{
		get { return health.hitPoint <= 0; }
	}
	
	public void GetThreat(float hitForce, Transform attacker, bool showHit, CountAreaDamage.DamageType damageType)
	{
		HitAnimal(hitForce, attacker, showHit, damageType);
		HitCharacter(hitForce, attacker, showHit, attacker.position, 0, 0, damageType == CountAreaDamage.DamageType.Bullet, damageType);
	}
	
	public virtual void HitCharacter(float hitForce, Transform enemyTarget, bool showHit, Vector3 hitOrExplosionPosition, float hitPhysicalForceForward, float hitPhysicalForceUp, bool isBullet, CountAreaDamage.DamageType damageType)
	{
	}
	
	public virtual void TriggerCharacter()
	{
	}
	
	public virtual void TriggerCharacterInCheckPoint()
	{
	}
}
