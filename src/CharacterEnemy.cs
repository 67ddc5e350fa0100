using UnityEngine;


/// <summary>
/// Base for enemy soldiers: observation, auto shooting, help calls, XP value and item drops.
/// </summary>
public class CharacterEnemy : CharacterBase
{
	public bool isObserving;
	public bool isPatrolling;
	public bool isAutoShootingOn;
	protected bool seesEnemy;
	protected bool soldierHasShot;
	
	/// <summary>
	/// Short and long radii are two observation ranges; isLongShortObserve chooses between them.
	/// </summary>
	public float observeShortRadius;
	public float observeLongRadius;
	public float observeDistance;
	public float observeAngle;
	public float observingCooldown;
	/// <summary>
	/// Counts down between observation passes so the target search is not repeated every physics
	/// step.
	/// </summary>
	protected float observingCooldownCounter;
	
	/// <summary>
	/// Targets are stored as an array, so adding or removing one means building a new array.
	/// </summary>
	protected GameObject[] observeTargets;
	protected bool isTargetsSearched;
	
	public bool isLongShortObserve;
	public float maxShootingDistance;
	public float yellHelpRange;
	
	/// <summary>
	/// Who last shot this soldier, for turning towards the attacker.
	/// </summary>
	protected Transform soldierShooter;
	
	// Command points / Soldier points values.
	protected float xpValue;
	
	/// <summary>
	/// Selects which kind of soldier points this enemy is worth.
	/// </summary>
	public SoldierStorage.XPType xpType;
	
	// Dropping
	
	private bool canDrop;
	/// <summary>
	/// Separate from canDrop so that one enemy drops at most once.
	/// </summary>
	private bool isDropped;
	
	private DropTypes.DropType dropType;
	
	// Achievements: Munitions Supplier
	private bool isAchievementStuffAlreadyProcessed;
	
	protected override void Start()
	{
	}
	
	/// <summary>
	/// Finds the observation targets. Patrolling soldiers will prefer to look at the other patrolling soldiers. Guarding soldiers will prefer to look at the player.
	/// </summary>
	public void FindObserveTargets()
	{
	}
	
	protected override void FixedUpdate()
	{
	}
	
	/// <summary>
	/// Lets the soldier know that it has been shot. Soldier will at least turn his head to the shooter (and look for him).
	/// </summary>
	/// <param name="shooter">The one who shot.</param>
	public void ShotNotification(Transform shooter)
	{
	}
	
	/// <summary>
	/// Cooldown for the observation.
	/// </summary>
	protected void ObservingCooldownCounter()
	{
	}
	
	/// <summary>
	/// Removes an observation target from the observeTargets array.
	/// </summary>
	/// <param name="target">Observe target.</param>
	public void RemoveObserveTarget(GameObject target)
	{
	}
	
	/// <summary>
	/// Adds an observation target from the observeTargets array.
	/// </summary>
	/// <param name="target">Observe target.</param>
	public void AddObserveTarget(GameObject target)
	{
	}
	
	/// <summary>
	/// Override point for subclasses; shielded and zombie enemies override it again.
	/// </summary>
	public override void HitCharacter(float hitForce, Transform enemyTarget, bool showHit, Vector3 hitOrExplosionPosition, float hitPhysicalForceForward, float hitPhysicalForceUp, bool isBullet, CountAreaDamage.DamageType damageType)
	{
	}
	
	/// <summary>
	/// Yells a help call to guard soldiers near the soldier within a certain range.
	/// </summary>
	public void YellHelp()
	{
	}
	
	/// <summary>
	/// Sets the information if the soldier sees the player happen. Is called by the player through this script.
	/// </summary>
	public void SetSeesEnemy(bool val)
	{
	}
	
	public override void TriggerCharacter()
	{
	}
	
	public override void TriggerCharacterInCheckPoint()
	{
	}
	
	/// <summary>
	/// Inits the drop.
	/// </summary>
	/// <param name="canDrop">If set to <c>true</c> can drop.</param>
	public void InitDrop(bool canDrop)
	{
	}
	
	/// <summary>
	/// Drops a commandpointpackage.
	/// </summary>
	public void DropDrop()
	{
	}
	
	/// <summary>
	/// Sets the observing cooldown counter.
	/// </summary>
	/// <param name="cooldownValue">Cooldown value.</param>
	public void SetObservingCooldownCounter(float cooldownValue)
	{
	}
	
	public override void OnDestroy()
	{
	}
}
