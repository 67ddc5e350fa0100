using UnityEngine;


/// <summary>
/// Charging enemy with a shield; shield hits use their own audio and area damage prefab.
/// </summary>
public class CharacterEnemyJuggernautCharge : CharacterEnemy
{
	// Observe:
	
	public float observeGoToDistance;
	
	// Go To Near:
	
	public float goToNearCooldown;
	private float goToNearCooldownCounter;
	
	public Transform shieldAudioTransform;
	public AudioClip[] shieldAudioClips;
	public Transform shieldAreaDamageHitPrefab;
	
	protected override void Start()
	{
	}
	
	protected override void FixedUpdate()
	{
	}
	
	/// <summary>
	/// Finds and observes the enemys close by.
	/// </summary>
	private void ObserveTargets()
	{
	}
	
	protected void GoToNear()
	{
	}
	
	private void GoToNearCooldownCounter()
	{
	}
	
	/// <summary>
	/// Runs to the given point.
	/// </summary>
	/// <param name="targetPoint">Target point.</param>
	public void GoToPoint(Vector3 targetPoint)
	{
	}
	
	public override void HitCharacter(float hitForce, Transform enemyTarget, bool showHit, Vector3 hitOrExplosionPosition, float hitPhysicalForceForward, float hitPhysicalForceUp, bool isBullet, CountAreaDamage.DamageType damageType)
	{
	}
}
