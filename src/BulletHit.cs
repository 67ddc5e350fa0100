/*
 * Moves a bullet or shell each physics step. When it enters a trigger, it uses the collider's tag
 * and layer to decide what it hit: enemies, turrets, helicopters, characters, buildings or props.
 * Each branch acts on the first hit, guarded by isCollided, and schedules removal of the bullet
 * object. Branches with an explosion prefab also spawn it, stop the bullet and pass area damage to
 * the first CountAreaDamage in the scene. ShowHit places a hit particle chosen by both the surface
 * hit and the level type read in Start.
 */
using UnityEngine;
using System.Collections;

public class BulletHit : MonoBehaviour
{
	private Transform myTransform;
	public bool isCollided;
	public Transform explosionPrefab;
	public float explosionTime;
	public float hitForce;
	/// <summary>
	/// Hit-force multipliers for the plain-surface branch: a force of 40 becomes 60 on a
	/// destroyable building or 120 on a vehicle.
	/// </summary>
	private float buildingHitForceFactor = 1.5f;
	private float vehicleHitForceFactor = 3f;
	public Transform shooter;
	public bool isMoving;
	public float speed;
	public bool canHitWounded;
	public float hitPhysicalForceForward;
	public float hitPhysicalForceUp;
	public Transform hitCharacterParticle;
	public Transform hitOtherParticle;
	public Transform hitMetalParticle;
	public Transform hitBoardParticle;
	public Transform hitGroundParticle;
	public Transform hitSnowParticle;
	public Transform hitZombieParticle;
	public float waitTimeToDestroyBullet;
	public Transform bulletPrefab;
	public AudioClip[] bulletAudioClips;
	enum HitParticleType { Character, Other, Metal, Board, Ground, Snow, Zombie };
	public CountAreaDamage.DamageType damageType;
	/// <summary>
	/// Read once in Start from the first LevelSettings-tagged object; without such an object it
	/// keeps its default value.
	/// </summary>
	private LevelSettings.LevelType levelType;
	
	private void Awake()
	{
		myTransform = transform;
	}
	
	private void Start()
	{	
		GameObject[] levelSettingsObjects = GameObject.FindGameObjectsWithTag("LevelSettings");
		
		if (levelSettingsObjects.Length > 0)
		{
			LevelSettings LS = levelSettingsObjects[0].GetComponent("LevelSettings") as LevelSettings;
			
			if (LS)
			{
				levelType = LS.levelType;
			}
		}
		
		// Only a bullet that is already moving when it starts plays a firing clip. The clip set is
		// chosen by comparing the prefab name with the soldier and enemy bullet lists in
		// SoldierStorage.
		if (isMoving == true)
		{
			isCollided = false;
			
			SoldierStorage SS = GameObject.Find("Root").GetComponentInChildren(typeof(SoldierStorage)) as SoldierStorage;
			if (bulletPrefab.name == SS.soldierBullets[0].name || bulletPrefab.name == SS.soldierBullets[1].name)
				PlayRandomAudio(MyTransform.instance.soundsTransform.soldiersBulletAudio);
			else
			{
				// A name matching enemyBullets[3] plays no clip at all.
				if (bulletPrefab.name != SS.enemyBullets[3].name)
					PlayRandomAudio(MyTransform.instance.soundsTransform.enemiesBulletAudio);
			}
		}
	}
	
	private void FixedUpdate()
	{
		if (speed != 0 && isMoving == true)
		{
			Vector3 position = bulletPrefab.position;
			// Steps along the bullet's local right axis by speed/60 per physics step, whatever the
			// fixed time step is; a speed of 30 moves it 0.5 units a step.
			position = position + bulletPrefab.TransformDirection(Vector3.right) * speed/60;
			bulletPrefab.position = position;
		}
	}
	
	private void OnTriggerEnter(Collider other)
	{	
		string tagName = other.gameObject.tag;
		
		// soldierbullet
		if (tagName == "EnemyBulletCollider")
		{
			if (isCollided == false)
			{
				// A collider with the same name as the shooter takes no damage, but ShowHit below
				// still runs for it.
				if (other.name != shooter.name)
				{
					isCollided = true;
					
					StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
					Transform explosion = null;
					if (explosionPrefab)
					{
						explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
						
						// A zero explosionTime is raised to one second, which also makes the area
						// damage below hitForce / 30.
						if (explosionTime == 0)
							explosionTime = 1f;
						
						StartCoroutine(RemoveBullet(explosionTime));
					}
					
					EnemyBase EB = other.GetComponent("EnemyBase") as EnemyBase;
					
					if (EB && EB.health.hitPoint > 0)
					{
						// The enemy's force is its own maxHitPoint divided by GRENADE_HITFORCE, so
						// it does not depend on this bullet's hitForce.
						EB.GetThreat(EB.health.maxHitPoint/GameInformation.GRENADE_HITFORCE, transform, true, damageType);
						
						EnemyTurret ET = EB.GetComponentInChildren(typeof(EnemyTurret)) as EnemyTurret;
						
						if (ET)
						{
							ET.FindTargets();
						}
					}
					
					CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
					
					if (cads.Length > 0 && explosion)
					{
						// Radius and reduction distance are both half the x scale of the
						// explosion's FiringRadius child, so every Health inside the radius takes
						// full damage. A scale of 8 gives a radius of 4, and the damage is
						// hitForce * explosionTime / 30, e.g. 60 * 1 / 30 = 2.
						cads[0].AreaDamage(explosion, shooter, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, hitForce * explosionTime/30, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, GameInformation.GRENADE_EXPLOSIONFORCEFORWARD, GameInformation.GRENADE_EXPLOSIONFORCEUP, false, damageType);
					}
				}
				
				ShowHit(HitParticleType.Metal);
			}
		}
		// skycrane collider
		else if (other.gameObject.layer == LayerMask.NameToLayer("Helicopter"))
		{
			if (isCollided == false)
			{
				isCollided = true;
				
				StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
				Transform explosion = null;
				if (explosionPrefab)
				{
					explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
					
					if (explosionTime == 0)
						explosionTime = 1f;
					
					StartCoroutine(RemoveBullet(explosionTime));
				}
				
				AirStrike AS = other.GetComponent("AirStrike") as AirStrike;
				EnemyHelicopter EH = other.GetComponent("EnemyHelicopter") as EnemyHelicopter;
				
				// AirStrike takes damage only from a shooter named SoldierPoint, and
				// EnemyHelicopter only from one named EnemyPoint or CivilianPoint. Because &&
				// binds tighter than ||, both name tests require EH.
				if (AS && shooter.name == "SoldierPoint")
				{
					AS.GetDamage();
				}
				else if (EH && shooter.name == "EnemyPoint" || EH && shooter.name == "CivilianPoint")
				{
					EH.GetDamage();
				}
				
				CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
				
				if (cads.Length > 0 && explosion)
				{
					cads[0].AreaDamage(explosion, shooter, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, hitForce * explosionTime/30, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, GameInformation.GRENADE_EXPLOSIONFORCEFORWARD, GameInformation.GRENADE_EXPLOSIONFORCEUP, false, damageType);
				}
				
				ShowHit(HitParticleType.Metal);
			}
		}
		// soldierbullet
		else if (tagName == "SoldierBulletCollider")
		{
			if (isCollided == false)
			{
				if (other.name != shooter.name)
				{
					isCollided = true;
			
					// Soldier-bullet hits are removed three times sooner than in the other
					// branches.
					StartCoroutine(DestroyBullet(waitTimeToDestroyBullet/3));
					// This branch spawns an explosion but passes no area damage.
					if (explosionPrefab)
					{
						Transform explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
			
						if (explosionTime == 0)
							explosionTime = 1f;
			
						StartCoroutine(RemoveBullet(explosionTime));
					}
		
					Turret turret = other.GetComponent("Turret") as Turret;

					if (turret && turret.health.hitPoint > 0)
					{
						// As with enemies, the turret's force comes from its maxHitPoint, here
						// divided by BULLET_HITFORCE.
						turret.GetThreat(turret.health.maxHitPoint/GameInformation.BULLET_HITFORCE, transform, true, damageType);
			
						TurretEnemyTurret TET = turret.GetComponentInChildren(typeof(TurretEnemyTurret)) as TurretEnemyTurret;
			
						if (TET)
						{
							TET.FindTargets();
						}
						
						if (hitMetalParticle)
						{
							Vector3 pos;
							// A new hit particle is spawned one unit above the bullet and parented
							// to the turret's turretTransform, so it moves with the turret.
							Transform hitMetal = Instantiate(hitMetalParticle, myTransform.position, Quaternion.identity) as Transform;
							pos = hitMetal.position;
							pos.y += 1;
							hitMetal.position = pos;
							hitMetal.parent = turret.turretTransform;
			
							HitTurret hitTurret = hitMetal.GetComponentInChildren(typeof(HitTurret)) as HitTurret;
			
							if (hitTurret)
							{
								hitTurret.turret = turret.myTransform;
							}
			
							Fake3DAudio F3DA = hitMetal.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
			
							if (F3DA)
							{
								F3DA.cameraTransform = Camera.main.transform;
								F3DA.isPlaying = true;
								F3DA.soundOriginWorldPosition = myTransform.position;
							}
						}
					}
					else
					{
						CharacterEnemy targetCharacter = other.GetComponentInChildren(typeof(CharacterEnemy)) as CharacterEnemy;
						CharacterEnemyCharge CEC = other.GetComponentInChildren(typeof(CharacterEnemyCharge)) as CharacterEnemyCharge;
						CharacterEnemyGuard CEG = other.GetComponentInChildren(typeof(CharacterEnemyGuard)) as CharacterEnemyGuard;
						CharacterEnemySniper CES = other.GetComponentInChildren(typeof(CharacterEnemySniper)) as CharacterEnemySniper;
						CharacterEnemySuicide CESB = other.GetComponentInChildren(typeof(CharacterEnemySuicide)) as CharacterEnemySuicide;
						
						// Every enemy kind found on the collider is hit, each only while alive.
						// Each is turned at once to face the bullet, since a Slerp with t = 1
						// yields the target rotation.
						if (targetCharacter) 
						{	
							if (targetCharacter.health.hitPoint > 0)
							{
								targetCharacter.GetThreat(hitForce, transform, true, damageType);
								targetCharacter.myTransform.rotation = Quaternion.Slerp(targetCharacter.myTransform.rotation, Quaternion.LookRotation(transform.position - targetCharacter.myTransform.position), 1);
							}
						}
						
						if (CEC) 
						{	
							if (CEC.health.hitPoint > 0)
							{
								CEC.GetThreat(hitForce, transform, true, damageType);
								CEC.myTransform.rotation = Quaternion.Slerp(CEC.myTransform.rotation, Quaternion.LookRotation(transform.position - CEC.myTransform.position), 1);
							}
						}
						
						if (CEG) 
						{	
							if (CEG.health.hitPoint > 0)
							{
								CEG.GetThreat(hitForce, transform, true, damageType);
								CEG.myTransform.rotation = Quaternion.Slerp(CEG.myTransform.rotation, Quaternion.LookRotation(transform.position - CEG.myTransform.position), 1);
							}
						}
						
						if (CES) 
						{	
							if (CES.health.hitPoint > 0)
							{
								// Snipers and suicide enemies are passed their own remaining
								// hitPoint as the force instead of hitForce.
								CES.GetThreat(CES.health.hitPoint, transform, true, damageType);
								CES.myTransform.rotation = Quaternion.Slerp(CES.myTransform.rotation, Quaternion.LookRotation(transform.position - CES.myTransform.position), 1);
							}
						}
						
						if (CESB) 
						{	
							if (CESB.health.hitPoint > 0)
							{
								CESB.GetThreat(CESB.health.hitPoint, transform, true, damageType);
								CESB.myTransform.rotation = Quaternion.Slerp(CESB.myTransform.rotation, Quaternion.LookRotation(transform.position - CESB.myTransform.position), 1);
							}
						}
						
						HitSpotCharacter targetHit = other.GetComponent("HitSpotCharacter") as HitSpotCharacter;
				
						// Characters on the CharacterEnemySuicideBomber layer get no hit particle.
						if (targetHit && targetHit.animal.layer != LayerMask.NameToLayer("CharacterEnemySuicideBomber"))
						{
							if (targetHit.hitParticle)
							{
								Vector3 pos;
								Transform hit = Instantiate(targetHit.hitParticle, myTransform.position, Quaternion.identity) as Transform;
								pos = hit.position;
								pos.y += 1;
								hit.position = pos;
								hit.parent = targetHit.bodyTransform;
				
								HitCharacter hitCharacter = hit.GetComponentInChildren(typeof(HitCharacter)) as HitCharacter;
				
								if (hitCharacter)
								{
									hitCharacter.body = targetHit.bodyRoot;
								}
				
								Fake3DAudio F3DA = hit.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
				
								if (F3DA)
								{
									F3DA.cameraTransform = Camera.main.transform;
									F3DA.isPlaying = true;
									F3DA.soundOriginWorldPosition = myTransform.position;
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// Plain surfaces: untagged colliders, high walls and ground, except ground on the
			// EnemyDestinationPosition layer.
			if (tagName == "Untagged" || (tagName == "Ground" && other.gameObject.layer != LayerMask.NameToLayer("EnemyDestinationPosition")) || tagName == "HighWallCollider")
			{
				if (isCollided == false)
				{	
					isCollided = true;
				
					StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
					Transform explosion = null;
					if (explosionPrefab)
					{
						explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
				
						if (explosionTime == 0)
							explosionTime = 1f;
				
						StartCoroutine(RemoveBullet(explosionTime));
					}
					
					// The scaling happens once per bullet, because the branch runs only on the
					// first hit; it changes hitForce for the area damage below.
					if (other.gameObject.layer == LayerMask.NameToLayer("DestroyableBuilding"))
						 hitForce = hitForce * buildingHitForceFactor;
						
					if (other.gameObject.layer == LayerMask.NameToLayer("Vehicle"))
						 hitForce = hitForce * vehicleHitForceFactor;
				
					CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
					
					if (cads.Length > 0 && explosion)
					{
						cads[0].AreaDamage(explosion, shooter, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, hitForce * explosionTime/30, explosion.GetComponentInChildren(typeof(FiringRadius)).transform.localScale.x/2, GameInformation.GRENADE_EXPLOSIONFORCEFORWARD, GameInformation.GRENADE_EXPLOSIONFORCEUP, false, damageType);
					}
				
					HitSpotCharacter hsc = other.GetComponent("HitSpotCharacter") as HitSpotCharacter;
					HandGrenadePickUp HGPU = other.GetComponent("HandGrenadePickUp") as HandGrenadePickUp;
					Target T =  other.GetComponent("Target") as Target;

					// The particle kind comes from the first match in this order: hit spot, pickup
					// or target; building; fence; barrel; ice; box; and last, the level's own
					// ground kind.
					if (hsc || HGPU || T)
					{
						ShowHit(HitParticleType.Other);
					}
					else
					{
					
						DestroyableBuilding DB = other.gameObject.GetComponentInChildren(typeof(DestroyableBuilding)) as DestroyableBuilding;

						if (DB)
						{
							ShowHit(HitParticleType.Metal);
						}
						else
						{
							// RandomParticle spawns its own effect whether or not a fence or other
							// prop is found after it.
							RandomParticle RP = other.GetComponentInChildren(typeof(RandomParticle)) as RandomParticle;
				
							if (RP)
							{
								RP.RandomCreate();
							}
							
							DestroyableFence DF = other.GetComponentInChildren(typeof(DestroyableFence)) as DestroyableFence;
							
							if (DF)
							{
								ShowHit(HitParticleType.Other);
							}
							else
							{
								DestroyableBarrel DBA = other.gameObject.GetComponentInChildren(typeof(DestroyableBarrel)) as DestroyableBarrel;
								
								if (DBA) 
								{
									ShowHit(HitParticleType.Metal);
								}
								else
								{
									DestroyableIce DI = other.GetComponent("DestroyableIce") as DestroyableIce;

									if (DI)
									{
										// Broken ice shows no hit particle.
										if (DI.isBroken == false)
											ShowHit(HitParticleType.Metal);
									}
									else
									{	
										DestroyableBox DBOX = other.GetComponentInChildren(typeof(DestroyableBox)) as DestroyableBox;
										
										if (DBOX)
										{
											ShowHit(HitParticleType.Board);
										}
										else
										{
										
											// At most one of these matches, and any other level
											// type shows nothing.
											if (levelType == LevelSettings.LevelType.Normal)
											{
												ShowHit(HitParticleType.Ground);
											}
											
											if (levelType == LevelSettings.LevelType.Winter)
											{
												ShowHit(HitParticleType.Snow);
											}
											
											if (levelType == LevelSettings.LevelType.Zombie)
											{
												ShowHit(HitParticleType.Zombie);
											}
											
										}
									}
								}
							}
						}
					}
				}
				
				isCollided = true;
				
			}
			else if (other.gameObject.layer == LayerMask.NameToLayer("InvisibleWall"))
			{	
				// Invisible walls give no particle or damage; the bullet is only scheduled for
				// removal.
				isCollided = true;
				StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
			}
			else if (other.gameObject.layer == LayerMask.NameToLayer("Character"))
			{
				HitSpotCharacter hitCharacter = other.GetComponent("HitSpotCharacter") as HitSpotCharacter;
				
				// Dead hit spots, except civilians, release a one-time vomit area damage built
				// from the VOMIT constants, centred on the bullet with the bullet itself as
				// shooter.
				if (hitCharacter && hitCharacter.health.hitPoint <= 0 && hitCharacter.animal.layer != LayerMask.NameToLayer("Civilian"))
				{	
					if (isCollided == false)
					{
						CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
						
						if (cads.Length > 0)
						{
							cads[0].AreaDamage(myTransform, myTransform, GameInformation.VOMIT_RADIUS, GameInformation.VOMIT_HITFORCE, GameInformation.VOMIT_RADIUS, GameInformation.VOMIT_EXPLOSIONFORCEFORWARD, GameInformation.VOMIT_EXPLOSIONFORCEUP, false, damageType);
						}
						
						isCollided = true;
					}
					
					// Removal is scheduled on each entry here: after 3 seconds for
					// CharacterEnemy-layer bodies and after 120 seconds for others.
					if (hitCharacter && hitCharacter.animal.layer == LayerMask.NameToLayer("CharacterEnemy"))
						StartCoroutine(DestroyBullet(3f));
					else
						StartCoroutine(DestroyBullet(120f));
				}
				else if (hitCharacter && (hitCharacter.animal.layer == LayerMask.NameToLayer("CharacterEnemySuicideBomber") || hitCharacter.animal.layer == LayerMask.NameToLayer("CharacterEnemyGuard") || hitCharacter.animal.layer == LayerMask.NameToLayer("CharacterEnemySniper")))
				{
					// Living suicide bombers, guards and snipers get the same one-time vomit
					// damage and are removed after 5 seconds.
					if (isCollided == false)
					{
						CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
						
						if (cads.Length > 0)
						{
							cads[0].AreaDamage(myTransform, myTransform, GameInformation.VOMIT_RADIUS, GameInformation.VOMIT_HITFORCE, GameInformation.VOMIT_RADIUS, GameInformation.VOMIT_EXPLOSIONFORCEFORWARD, GameInformation.VOMIT_EXPLOSIONFORCEUP, false, damageType);
						}
						
						isCollided = true;
					}
					
					StartCoroutine(DestroyBullet(5f));
				}
				else
				{
					if (isCollided == false)
					{	
						isCollided = true;
						StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
					}
				}
			}
			else if (other.gameObject.layer == LayerMask.NameToLayer("Civilian"))
			{
				if (isCollided == false)
				{	
					isCollided = true;
					StartCoroutine(DestroyBullet(waitTimeToDestroyBullet));
				}
			}
		}
	}
	
	private void ShowHit(HitParticleType hitParticleType)
	{
		// Each ShowHit call spawns a fresh explosion prefab and starts another removal countdown;
		// the random clip plays from that explosion's AudioSource.
		if (explosionPrefab)
		{
			Transform explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
			
			if (explosionTime == 0)
				explosionTime = 1f;
			
			StartCoroutine(RemoveBullet(explosionTime));
			PlayRandomAudio(explosion);
		}
		
		// Each level type moves the preset particle of the requested kind to the bullet.
		// Character, Other, Metal and Board work on every level, while Ground, Snow and Zombie
		// each work only on their own level type, so a Ground request on a Winter level moves
		// nothing.
		if (levelType == LevelSettings.LevelType.Normal)
		{
			if (hitParticleType == HitParticleType.Character)
			{
				if (hitCharacterParticle)
				{
					hitCharacterParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Other)
			{
				if (hitOtherParticle)
				{
					hitOtherParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Metal)
			{
				if (hitMetalParticle)
				{
					hitMetalParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Board)
			{
				if (hitBoardParticle)
				{
					hitBoardParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Ground)
			{
				if (hitGroundParticle)
				{
					hitGroundParticle.position = myTransform.position;
					// Only the ground-like particles are detached, so they stay where they were
					// put when their old parent moves or is destroyed.
					hitGroundParticle.parent = null;
				}
			}
		}
		
		if (levelType == LevelSettings.LevelType.Winter)
		{
			if (hitParticleType == HitParticleType.Character)
			{
				if (hitCharacterParticle)
				{
					hitCharacterParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Other)
			{
				if (hitOtherParticle)
				{
					hitOtherParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Metal)
			{
				if (hitMetalParticle)
				{
					hitMetalParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Board)
			{
				if (hitBoardParticle)
				{
					hitBoardParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Snow)
			{
				if (hitSnowParticle)
				{
					hitSnowParticle.position = myTransform.position;
					hitSnowParticle.parent = null;
				}
			}
		}
		
		if (levelType == LevelSettings.LevelType.Zombie)
		{
			if (hitParticleType == HitParticleType.Character)
			{
				if (hitCharacterParticle)
				{
					hitCharacterParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Other)
			{
				if (hitOtherParticle)
				{
					hitOtherParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Metal)
			{
				if (hitMetalParticle)
				{
					hitMetalParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Board)
			{
				if (hitBoardParticle)
				{
					hitBoardParticle.position = myTransform.position;
				}
			}
			
			if (hitParticleType == HitParticleType.Zombie)
			{
				if (hitZombieParticle)
				{
					hitZombieParticle.position = myTransform.position;
					hitZombieParticle.parent = null;
				}
			}
		}
	}
	
	private void PlayRandomAudio(Transform audioTransform)
	{	
		AudioSource audioSource = audioTransform.GetComponentInChildren(typeof(AudioSource)) as AudioSource;
					
		// Plays only when there is at least one clip, an AudioSource on the transform or its
		// children, and a nonzero volume. Random.Range with int bounds excludes the top, so any
		// index from 0 to Length - 1 can come up.
		if (bulletAudioClips.Length > 0 && audioSource)
		{
			if (audioSource.volume != 0)
				audioSource.PlayOneShot(bulletAudioClips[Random.Range(0, bulletAudioClips.Length)]);
		}
	}
	
	/// <summary>
	/// Removes the bullet after the given seconds.
	/// </summary>
	private IEnumerator DestroyBullet(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		// Removes the object of bulletPrefab, the same transform that FixedUpdate moves.
		Destroy(bulletPrefab.gameObject);
	}
	
	/// <summary>
	/// Stops the bullet where its explosion is and removes it once the explosion time is over.
	/// </summary>
	private IEnumerator RemoveBullet(float seconds)
	{
		// RemoveBullet has no yield, so it is a plain method: isMoving turns false at once, and
		// StartCoroutine runs the DestroyBullet iterator it returns.
		isMoving = false;
		return DestroyBullet(seconds);
	}
	
}
