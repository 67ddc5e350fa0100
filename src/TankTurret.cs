/*
 * Turret whose Start passes to TurretBase; FixedUpdate and Shoot have empty bodies.
 */
using UnityEngine;

public class TankTurret : TurretBase
{
	public float tankAmmoRelativeForce;
	private bool isShootDelayOn;
	public float shootDelay;
	
	protected override void Start()
	{
		base.Start();
	}
	
	private void FixedUpdate()
	{
	}
	
	private void Shoot()
	{
	}
}
