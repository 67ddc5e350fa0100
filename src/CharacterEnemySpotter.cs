/*
 * Declares a spotter enemy on CharacterEnemy with artillery settings: a fire interval with a
 * private counter, a hit-position indicator with height, lifetime and random spread, an ammo
 * prefab, launch clips with a delay, and a cached RaycastHit.
 */
using UnityEngine;


public class CharacterEnemySpotter : CharacterEnemy
{
	public float artilleryFireTime;
	private float artilleryFireTimeCounter;
	public Transform hitPositionIndicator;
	private Transform[] hitPositionIndicators;
	public float hitPositionIndicatorPositionY;
	public float hitPositionIndicatorLifeTime;
	public float randomDistanceFromCenter;
	public Transform ammoPrefab;
	public AudioClip[] artilleryLaunchAudioClips;
	public float audioDelay;
	
	private RaycastHit rayHit;
	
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
	
	private void ArtilleryFire()
	{
	}
	
	public override void OnDestroy()
	{
	}
}
