/*
 * Base for vehicles, built on Blink. Start and FixedUpdate pass straight to Blink, and
 * ActivateVehicle and DeactivateVehicle set the active flag.
 */
using UnityEngine;

public class VehicleBase : Blink
{
	public bool isMovingVehicle;
	private bool isVehicleActive;
	private bool isVehicleTriggered;
	protected Health health;
	private bool isDestroyed;
	public Transform destroyedPrefab;
	public float destroyedPrefabAppearsTime;
	private int commandPointsValue;
	public float commandPointsYIncrement;
	public CommandPoints.CommandPointsType commandPointsType;
	private float xpValue;
	public SoldierStorage.XPType xpType;
	protected Transform movementDust;
	private HealthBar healthBar;
	public float cooldownUpdatePathfindingGraphs;
	public float cooldownUpdatePathfindingGraphsCounter;
	
	protected override void Start()
	{
		base.Start();
	}
	
	protected override void FixedUpdate()
	{
		base.FixedUpdate();
	}
	
	/// <summary>
	/// Both calls only set isVehicleActive; nothing else changes.
	/// </summary>
	public void ActivateVehicle()
	{
		isVehicleActive = true;
	}
	
	public void DeactivateVehicle()
	{
		isVehicleActive = false;
	}
}
