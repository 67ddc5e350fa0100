/*
 * Declares a juggernaut enemy on CharacterEnemy that adds shield audio clips, a shield audio
 * transform and a shield area-damage hit prefab. It overrides Start, FixedUpdate and the
 * eight-argument HitCharacter.
 */
using UnityEngine;

public class CharacterEnemyJuggernautStand : CharacterEnemy
{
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
	private void ObserveTargets ()
	{
	}
	
	public override void HitCharacter(float hitForce, Transform enemyTarget, bool showHit, Vector3 hitOrExplosionPosition, float hitPhysicalForceForward, float hitPhysicalForceUp, bool isBullet, CountAreaDamage.DamageType damageType)
	{
	}
}
