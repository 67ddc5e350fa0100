/*
 * Turret whose Start passes to TurretBase; FixedUpdate, Shoot and ShootRoundCooldownCounter have
 * empty bodies.
 */
using UnityEngine;

public class TechnicalTurret : TurretBase {
	public float ammoSpeed;
	public int maxShootRound;
	private int shootCount;
	public float shootRoundCooldown;
	private float shootRoundCooldownCounter;
	public float shootingShuffleAngle;
	protected ShuffleBag shootingShuffleBag;
	private Transform muzzleFlame;
	public float muzzleFlameTime;
	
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
	
	private void ShootRoundCooldownCounter()
	{
	}
}
