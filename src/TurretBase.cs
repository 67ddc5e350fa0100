/*
 * Shared base for turrets. It caches its own transform in Awake and offers a virtual Start for
 * subclasses. It also declares the observing, shooting and rotating steps and the target-list
 * calls, all with empty bodies.
 */
using UnityEngine;

public class TurretBase : MonoBehaviour {
	protected Transform myTransform;
	public bool isShooting;
	protected bool shouldShoot;
	public float rotateTime;
	public float observeDistance;
	public float tempObserveDistance;
	public float observingCooldown;
	public float observingCooldownCounter;
	protected GameObject[] observeTargets;
	protected bool isTargetsSearched;
	private float vehicleMotorAudioCooldown;
	private float vehicleMotorAudioCooldownCounter;
	public AudioClip[] shootAudioClips;
	public Transform ammoPrefab;
	public float shootingCooldown;
	protected float shootingCooldownCounter;
	public float shootingAcceptableAngle;
	public float ammoLifeTime;
	protected bool isRotating;
	protected Transform target;
	protected Transform barrel;
	
	/// <summary>
	/// Awake runs before any Start, so subclasses can use myTransform in their Start.
	/// </summary>
	private void Awake()
	{
		myTransform = transform;
	}
	
	protected virtual void Start()
	{
	}
	
	public void FindObserveTargets()
	{
	}
	
	protected void ObservingCooldownCounter()
	{
	}
	
	protected void Observe()
	{
	}
	
	protected void ShootingCooldownCounter()
	{
	}
	
	protected void RotateTurret()
	{
	}
	
	public void RemoveObserveTarget(GameObject target)
	{
	}
	
	public void AddObserveTarget(GameObject target)
	{
	}
}
