using UnityEngine;
using System.Collections;

/// <summary>
/// Base of every living thing: its Health, level, body parts for hit particles and locomotion.
/// </summary>
public class AnimalBase : Blink
{
	public enum AnimalType
	{
		CharacterEnemyDog,
		Snowman,
		Chicken,
		CharacterCivilian
	}
	
	public enum HitAnimalParticleType
	{
		Head,
		Torso,
		Leg
	}
	
	public Health health;
	public int level;
	public AnimalType animalType;
	public Transform hitParticlePrefab;
	public Transform head;
	public Transform torso;
	public Transform leg;
	public Locomotion locomotion;
	
	public float hitPoint
	{
		get { return health.hitPoint; }
	}
	
	protected override void Awake()
	{
		myTransform = transform;
		health = GetComponent("Health") as Health;
		locomotion = GetComponent("Locomotion") as Locomotion;
	}
	
	/// <summary>
	/// Blinks the body for the given seconds.
	/// </summary>
	public IEnumerator Blink(float seconds)
	{
		HitBlink();
		yield return new WaitForSeconds(seconds);
	}
	
	/// <summary>
	/// Takes the hit force off the health; subclasses add their reactions.
	/// </summary>
	public virtual void HitAnimal(float hitForce, Transform enemyTarget, bool showHit, CountAreaDamage.DamageType damageType)
	{
		health.hitPoint = health.hitPoint - hitForce;
	}
}
