using UnityEngine;


/// <summary>
/// Older guard enemy that derives from CharacterBase directly, not CharacterEnemy, so changes to
/// CharacterEnemy do not reach it.
/// </summary>
public class CharacterEnemyGuard : CharacterBase
{
	public bool isAutoShootingOn;
	protected bool seesEnemy;
	
	public float observeDistance;
	public float observeAngle;
	public float observingCooldown;
	protected float observingCooldownCounter;
	
	/// <summary>
	/// Private here, unlike CharacterEnemy, so subclasses cannot read the targets.
	/// </summary>
	private GameObject[] observeTargets;
	private bool isTargetsSearched;
	
	public float maxShootingDistance;
	public float yellHelpRange;
	
	private Transform enemyShooter;
	
	protected override void Start()
	{
	}
	
	protected override void FixedUpdate()
	{
	}

	/// <summary>
	/// Observes the observeTargets
	/// </summary>
	protected void Observe()
	{
	}
	
	/// <summary>
	/// Finds the observation targets.
	/// </summary>
	public void FindObserveTargets()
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
	/// Yells a help call to GuardSoldiers near the soldier within a certain range.
	/// </summary>
	public void YellHelp()
	{
	}
}
