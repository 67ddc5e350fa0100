/*
 * Declares a charging enemy built on CharacterEnemy. It adds settings for moving toward nearby
 * targets, a zombie-style attack in four variants, an area explosion, vomit and drop prefabs, and
 * growl and fake-3D audio tuning. Start and FixedUpdate override the base Unity callbacks, and
 * HitCharacter overrides the base eight-parameter damage entry point.
 */
using UnityEngine;


public class CharacterEnemyCharge : CharacterEnemy
{
	// Observe:
	
	public float observeGoToDistance;
	
	// Go To Near:
	
	public float goToNearCooldown;
	/// <summary>
	/// Private running value paired with the public goToNearCooldown, the same way CharacterEnemy
	/// pairs observingCooldown with observingCooldownCounter.
	/// </summary>
	private float goToNearCooldownCounter;
	
	// Zombie Attack Addons
	
	private string moveAnimationName;
	
	private bool isFeedZombie;
	private float feedDistance;
	public bool canFeedZombie;
	
	private bool isZombieAttack;
	private float zombieHitDistance;
	
	public float zombieHitForce;
	public float zombieHitPhysicalForceForward;
	public float zombieHitPhysicalForceUp;
	
	public float zombieAttackCooldown;
	private float zombieAttackLastTime;
	
	private float zombieAttackTime;
	
	public AudioClip[] zombieAttackAudioClips;
	
	/// <summary>
	/// Lists the four attack variants. Normal is the first member, so it is the default value of
	/// zombieAttackType.
	/// </summary>
	public enum ZombieAttackType
	{
		Normal,
		Vomit,
		Explosive,
		Giant
	}
	
	public ZombieAttackType zombieAttackType;
	
	private Transform zombieHitPoint;
	
	public Transform areaDamagePrefab;
	public float explosionDamageRadius;
	public float explosionDamage;
	public float explosionDamageReductionDistance;
	public float explosionPhysicalForceForward;
	public float explosionPhysicalForceUp;
	public CountAreaDamage.DamageType damageType;
	
	private bool shouldStopLoopingAudio;
	private Transform[] soldierTransforms;
	
	public Transform zombieDrop;
	private bool isZombieDropDropped;
	
	public Transform vomitPrefab;
	private Transform vomitPoint;
	private Transform vomit;
	
	private Transform giantHitPoint;
	
	public Transform zombieRiseAudioPoint;
	public Transform zombieGrowlAudioPoint;
	public AudioClip[] zombieGrowlAudio;
	public float zombieGrowlCooldownMin;
	public float zombieGrowlCooldownMax;
	private float zombieGrowlCooldownCounter;
	
	/// <summary>
	/// Paired maximum volume and distance values, one pair each for the rise, attack, die and growl
	/// sounds.
	/// </summary>
	public float fake3DAudioVolumeMaxRise;
	public float fake3DAudioDistanceMaxRise;
	
	public float fake3DAudioVolumeMaxAttack;
	public float fake3DAudioDistanceMaxAttack;
	
	public float fake3DAudioVolumeMaxDie;
	public float fake3DAudioDistanceMaxDie;
	
	public float fake3DAudioVolumeMaxGrowl;
	public float fake3DAudioDistanceMaxGrowl;
	
	/// <summary>
	/// A sound event with its settings, as AudioClips plays it.
	/// </summary>
	public class AudioInformation
	{
		/// <summary>
		/// FMODEVENT and FMODFLOCKINGEVENT are plain AudioClip fields. The volume field starts at
		/// 1, and every other field starts at its type default.
		/// </summary>
		public AudioClip FMODEVENT;
		public float volume = 1;
		public float minDist;
		public float maxDist;
		public bool useFlock;
		public AudioClip FMODFLOCKINGEVENT;
		public bool isPlaying;
		public int soundType;
		public float delay;
		public int timesToRepeat;
		public float randomRange;
	}
	
	/// <summary>
	/// Created inline, so audio1 holds an AudioInformation from construction on.
	/// </summary>
	public AudioInformation audio1 = new AudioInformation();
	
	protected override void Start()
	{
	}
	
	public void GetSoldierTransforms()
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
	
	public void FeedZombie(Transform target)
	{
	}
	
	/// <summary>
	/// Attack the given target.
	/// </summary>
	/// <param name="target">Target.</param>
	private void DoZombieAttack(Transform target)
	{
	}
	
	/// <summary>
	/// Hits the soldier with the forceFactor.
	/// </summary>
	/// <param name="soldier">Soldier.</param>
	/// <param name="hitForceFactor">Hit force factor.</param>
	public void VomitHitSoldier(GameObject soldier, float hitForceFactor)
	{
	}
	
	/// <summary>
	/// The damageType parameter has the same name as the damageType field, so inside this method
	/// the bare name means the parameter and the field must be written as this.damageType.
	/// </summary>
	public override void HitCharacter(float hitForce, Transform enemyTarget, bool showHit, Vector3 hitOrExplosionPosition, float hitPhysicalForceForward, float hitPhysicalForceUp, bool isBullet, CountAreaDamage.DamageType damageType)
	{
	}
}
