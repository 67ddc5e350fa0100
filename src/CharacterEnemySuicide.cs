using UnityEngine;


/// <summary>
/// Bomber enemy that either charges and explodes or stops and throws dynamite.
/// </summary>
public class CharacterEnemySuicide : CharacterEnemy
{
	public AudioClip suicideExplosionClip;
	public Transform suicideExplosionPrefab;
	public float suicideExplosionTime;
	public float suicideExplosionDistance;
	
	public float suicideExplosionDamageRadius;
	/// <summary>
	/// Explosion damage value; the name is kept as written because prefabs store serialized field
	/// names.
	/// </summary>
	public float suiciedExplosionDamage;
	public float suicideExplosionDamageReductionDistance;
	public float explosionPhysicalForceForward;
	public float explosionPhysicalForceUp;
	
	private Transform suicideTarget;
	private bool suicideCharge;
	public float suicidePathfindingCooldown;
	/// <summary>
	/// Limits how often the path to suicideTarget is recomputed.
	/// </summary>
	private float suicidePathfindingCooldownCounter;
	
	private bool isThrowDynamite;
	/// <summary>
	/// Apart from isThrowDynamite so the throw happens once.
	/// </summary>
	private bool isDynamiteThrown;
	private Transform throwTarget;
	private float throwDistance;
	private float throwCooldown;
	private float throwCooldownCounter;
	
	public Transform dynamiteInHand;
	public Transform suicideSparks;
	public Transform dynamite;
	/// <summary>
	/// Public so other scripts can check that the explosion has already happened.
	/// </summary>
	public bool isExploded;
	
	public Transform throwAudioPosition;
	public AudioClip[] throwAudioClips;
	
	protected override void Start()
	{
	}
	
	protected override void FixedUpdate()
	{
	}
	
	/// <summary>
	/// Makes the suicide sparks emit or not.
	/// </summary>
	/// <param name="emit">If set to <c>true</c> emit.</param>
	private void SetSuicideSparks (bool emit)
	{
	}
	
	/// <summary>
	/// Sets the dynamite's meshrenderer enabled.
	/// </summary>
	/// <param name="enabled">If set to <c>true</c> enabled.</param>
	private void SetDynamiteRenderer(bool enabled)
	{
	}
	
	/// <summary>
	/// Cooldown for pathfinding.
	/// </summary>
	private void SuicidePathfindingCooldownCounter ()
	{
	}
	
	/// <summary>
	/// Sets the suicide target. Suicide soldier will run towards the target.
	/// </summary>
	/// <param name="target">Target.</param>
	public void SetSuicideTargetAndCharge(Transform target)
	{
	}
			
	/// <summary>
	/// Finds, observes and goes towards the closest soldier it can find
	/// </summary>
	private void ObserveTargets()
	{
	}
	
	/// <summary>
	/// Self destruct and damage all nearby soldiers
	/// </summary>
	/// <param name="useCharacterCemetary">Use character cemetary (true for a natural explosion, false for a quicker one).</param>
	public void SuicideExplosion(bool useCharacterCemetary)
	{
	}
	
	/// <summary>
	/// Stops and the suicide soldier takes dynamite out, holds it and prepares to throw it.
	/// </summary>
	public void StopAndThrowDynamite(Transform target)
	{
	}
	
	/// <summary>
	/// Self destruct after a while and damage all nearby soldiers
	/// </summary>
	/// <param name="useCharacterCemetary">Use character cemetary (true for a natural explosion, false for a quicker one).</param>
	/// <param name="seconds">Seconds to start sweating, give a warning before exploding.</param>
	public void LateSuicideExplosion(bool useCharacterCemetary, float seconds)
	{
	}
}
