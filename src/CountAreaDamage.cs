using UnityEngine;

public class CountAreaDamage : MonoBehaviour
{
	/// <summary>
	/// Members are referred to by name across the scripts.
	/// </summary>
	public enum DamageType { Grenade, Bazooka, EnemyAirStrike, SoldierAirStrike, Dynamite, Mine, TankAmmo, ExplosiveBarrel, SuicideExplosion, Bullet, AngryChicken, VehicleKillZone, TechnicalBullet, Zombie, None };
	public Transform soldiersAreaDamageAudio;
	private float delayTime;
	private GameObject[] civilians;
	private GameObject[] civilianSoldiers;
	private GameObject[] buildings;
	private GameObject[] mines;
	private GameObject[] tanks;
	private GameObject[] technicals;
	private GameObject[] eliminates;
	private GameObject[] destroys;
	private GameObject[] fences;
	private GameObject[] barrels;
	private GameObject[] snowmans;
	private GameObject[] targetBoards;
	/// <summary>
	/// The share of the damage that the shooter's own side takes when smallDamageForShooter is set.
	/// </summary>
	private float shooterDamageShare = 0.1f;
	
	private void Start()
	{
	}
	
	/// <summary>
	/// Damages everything with health within damageRadius of the explosion: full damage up to
	/// damageReductionDistance, then less, to nothing at damageRadius. The shooter and what hangs
	/// under it take nothing, or a small share when smallDamageForShooter is set. Explosive barrels
	/// within the radius explode in turn.
	/// </summary>
	public void AreaDamage(Transform explosion, Transform shooter, float damageRadius, float damage, float damageReductionDistance, float explosionPhysicalForceForward, float explosionPhysicalForceUp, bool smallDamageForShooter, DamageType damageType)
	{
		foreach (Health health in FindObjectsOfType(typeof(Health)) as Health[])
		{
			float distance = Vector3.Distance(explosion.position, health.transform.position);
			
			if (health.hitPoint <= 0 || distance > damageRadius)
				continue;
			
			float hitForce = damage;
			
			if (distance > damageReductionDistance)
				hitForce = damage * (damageRadius - distance) / (damageRadius - damageReductionDistance);
			
			if (IsUnder(health.transform, shooter))
			{
				if (smallDamageForShooter == false)
					continue;
				
				hitForce = damage * shooterDamageShare;
			}
			
			AnimalBase animalBase = health.GetComponent("AnimalBase") as AnimalBase;
			CharacterBase characterBase = animalBase as CharacterBase;
			EnemyBase enemyBase = health.GetComponent("EnemyBase") as EnemyBase;
			Turret turret = health.GetComponent("Turret") as Turret;
			
			if (characterBase)
				characterBase.GetThreat(hitForce, explosion, true, damageType);
			else if (animalBase)
				animalBase.HitAnimal(hitForce, explosion, true, damageType);
			else if (enemyBase)
				enemyBase.GetThreat(hitForce, explosion, true, damageType);
			else if (turret)
				turret.GetThreat(hitForce, explosion, true, damageType);
			else
				health.hitPoint = health.hitPoint - hitForce;
		}
		
		foreach (ExplosiveBarrel barrel in FindObjectsOfType(typeof(ExplosiveBarrel)) as ExplosiveBarrel[])
		{
			AreaDamage areaDamage = barrel.GetComponent("AreaDamage") as AreaDamage;
			
			if (areaDamage && Vector3.Distance(explosion.position, barrel.transform.position) <= damageRadius)
				areaDamage.Explosion();
		}
	}
	
	private bool IsUnder(Transform target, Transform shooter)
	{
		for (Transform t = target; t; t = t.parent)
		{
			if (t == shooter)
				return true;
		}
		
		return false;
	}
}
