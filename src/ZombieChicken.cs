/*
 * An animal that follows a path from the Pathfinding seeker towards a soldier near it when it
 * starts, and explodes on reaching it. Start picks the target and requests a path, and the
 * seeker's callback, MyCompleteFunction, installs each finished path. Update refreshes the path on
 * a cooldown, and FixedUpdate calls Run while the chicken is alive. Run walks from waypoint to
 * waypoint and, within attackDistance, fires FireAttack, releases the zombie drop and destroys the
 * chicken. HitAnimal adds a particle on the body part hit before the base class applies the
 * damage.
 */
using UnityEngine;
using Pathfinding;

public class ZombieChicken : AnimalBase
{
	public enum ZombieChickenType { Bomber };
	public ZombieChickenType zombieChickenType;
	public float attackDistance = 0.5f;
	public Transform explosionPrefab;
	public float explosionDamageRadius;
	public float explosionDamage;
	public float explosionDamageReductionDistance;
	public float explosionPhysicalForceForward;
	public float explosionPhysicalForceUp;
	public CountAreaDamage.DamageType damageType;
	private GameObject target;
	private Transform[] soldierTransforms;
	protected Seeker seeker;
	public Path path;
	public float astarSpeed;
	public float nextWaypointDistance = 0.1f;
	protected int currentWaypoint = 0;
	public float turningSmoothing;
	public float cooldownToGetNewPath;
	private float cooldownToGetNewPathCounter;
	public Transform zombieDrop;
	private bool isZombieDropDropped;
	public Transform zombieRiseAudioPoint;
	public float fake3DAudioVolumeMaxRise;
	public float fake3DAudioDistanceMaxRise;
	
	
	protected override void Start()
	{
		base.Start();
		
		seeker = myTransform.GetComponent("Seeker") as Seeker;
		
		// One slot per soldier point; GetSoldierTransforms fills one per non-CivilianSoldier point.
		soldierTransforms = new Transform[SceneInformation.instance.soldierPoints.Length];
		
		GetSoldierTransforms();
		
		// getting target
		foreach (Transform soldierTransform in soldierTransforms)
		{
			if (soldierTransform == null)
				continue;
			
			float distAway = Vector3.Distance(soldierTransform.position, myTransform.position); //now find the distance to that target
			// Only the first non-null soldier within softMaxTargetDistance becomes the target, and
			// only here. Run never picks a new one, so a chicken with no soldier in range never
			// moves.
			if (distAway <= SceneInformation.instance.softMaxTargetDistance && soldierTransform.name != "CivilianSoldier")
			{
				target = soldierTransform.gameObject; //set it as our new target
				break;
			}
		}
		
		GetNewPath();
		
		if (zombieDrop)
			zombieDrop.gameObject.SetActiveRecursively(false);
	}
	
	public void GetSoldierTransforms()
	{
		int i = 0;
		
		foreach (GameObject soldierPoint in SceneInformation.instance.soldierPoints)
		{
			// Points named CivilianSoldier are skipped without taking a slot, so when such points
			// exist the last slots stay null. A point with no CharacterSoldier leaves a null in
			// its slot.
			if (soldierPoint.name != "CivilianSoldier")
			{
				Component characterSoldier = soldierPoint.GetComponentInChildren(typeof(CharacterSoldier));
				soldierTransforms[i] = characterSoldier ? characterSoldier.transform : null;
				i++;
			}
		}
	}
	
	protected override void Update()
	{
		if (hitPoint <= 0)
		{
			// While the chicken is dead and before the drop is released, the rise audio is set to
			// its own volume and distance every frame.
			if (isZombieDropDropped == false)
			{
				if (zombieRiseAudioPoint)
				{
					Fake3DAudio F3DA = zombieRiseAudioPoint.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
					
					if (F3DA)
					{
						F3DA.maxVolumeDistance = fake3DAudioDistanceMaxRise;
						F3DA.volume = fake3DAudioVolumeMaxRise;
					}
				}
			}
		}
		
		base.Update();
		
		// The counter only grows when a cooldown is set, so with cooldownToGetNewPath at 0 the
		// path is never refreshed here; with 2, a new path is requested about every 2 seconds.
		if (cooldownToGetNewPath > 0)
		{
			cooldownToGetNewPathCounter += Time.deltaTime;
		}
		
		if (cooldownToGetNewPathCounter > cooldownToGetNewPath)
		{
			GetNewPath();
			cooldownToGetNewPathCounter = 0;
		}
	}
	
	protected override void FixedUpdate()
	{
		base.FixedUpdate();
		
		if (hitPoint > 0)
		{
			Run();
		}
	}
	
	private void GetNewPath()
	{
		// The seeker's return value is stored at once, and MyCompleteFunction replaces it when the
		// search finishes.
		if (target)
			path = seeker.StartPath(myTransform.position, target.transform.position, MyCompleteFunction);
	}
	
	private void Run()
	{
		if (target)
		{
			float distAway = Vector3.Distance(target.transform.position, myTransform.position); //now find the distance to that target
			if (distAway <= SceneInformation.instance.softMaxTargetDistance)
			{
				if (path == null)
					GetNewPath();
				 
				if (path == null)
					return;
		
				// Once the last waypoint is passed, Run returns here, before the attack check,
				// until a new path resets currentWaypoint.
				if (currentWaypoint >= path.vectorPath.Count)
					return;
				
				// Animation speed and method depend on animalType; other types play no movement
				// animation here.
				if (animalType == AnimalType.CharacterEnemyDog)
				{
					locomotion.MyAnimationMoveAnimals(5f, turningSmoothing, locomotion.myTransform);
				}
	           	
	         	if (animalType == AnimalType.Snowman)
	           	{
	            	locomotion.MyAnimationMove(10f, turningSmoothing);
	           	}
	        	
	        	if (animalType == AnimalType.Chicken)
	        	{
	            	locomotion.MyAnimationMove(10f, turningSmoothing);
	        	}
	        
	        	if (animalType == AnimalType.CharacterCivilian)
	        	{
	            	locomotion.MyAnimationMove(5f, turningSmoothing);
	        	}

				if (path != null)
				{
					// The step is the normalized direction to the waypoint times astarSpeed and
					// the fixed time step: astarSpeed 3 with a 0.02 s step moves 0.06 units.
					Vector3 dir = (path.vectorPath[currentWaypoint] - myTransform.position).normalized * astarSpeed;

					locomotion.MyCC.Move(dir * Time.fixedDeltaTime);

					// Reaching a waypoint advances to the next one and ends this step without the
					// attack check.
					if (Vector3.Distance(myTransform.position, path.vectorPath[currentWaypoint]) < nextWaypointDistance)
					{
						currentWaypoint++;
						return;
					}
				}
			
				// The drop is released only once; its mover gets move 500 and isReachPlayer false
				// before the chicken is destroyed.
				if (distAway <= attackDistance)
				{
					locomotion.isDead = true;
			
					FireAttack();
			
					if (zombieDrop)
					{
						if (isZombieDropDropped == false)
						{
							isZombieDropDropped = true;
							zombieDrop.gameObject.SetActiveRecursively(true);
				
							Fake3DAudio F3DA = zombieDrop.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
				
							if (F3DA)
							{
								F3DA.cameraTransform = Camera.main.transform;
								F3DA.isPlaying = true;
								F3DA.soundOriginWorldPosition = zombieDrop.position;
							}
						}
						
						CharacterControllerMover CCM = zombieDrop.GetComponent("CharacterControllerMover") as CharacterControllerMover;
						
						if (CCM)
						{
							CCM.move = 500f;
							CCM.isReachPlayer = false;
						}
					}
					
					Destroy(myTransform.gameObject);
				}
		
			
			}
		}
	}

	public void MyCompleteFunction(Path p)
	{
		path = p;
		currentWaypoint = 0;
	}
	
	private void FireAttack()
	{
		Transform explosion = Instantiate(explosionPrefab, myTransform.position, Quaternion.identity) as Transform;
					
		CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
				
		if (cads.Length > 0)
		{
			// Passing the chicken as shooter keeps it and its children out of the damage, and
			// smallDamageForShooter false gives them no share at all.
			cads[0].AreaDamage(explosion, myTransform, explosionDamageRadius, explosionDamage, explosionDamageReductionDistance, explosionPhysicalForceForward, explosionPhysicalForceUp, false, damageType);
		}
		
		// The chicken is destroyed right after this, so the explosion joins its parent instead.
		explosion.parent = myTransform.parent;
	}
	
	public override void HitAnimal(float hitForce, Transform enemyTarget, bool showHit, CountAreaDamage.DamageType damageType)
	{
		// The force is first adjusted by CalculateDistanceMimicry for the attacker's position.
		if (enemyTarget)
			hitForce = CalculateDistanceMimicry.instance.CalculateDistance(myTransform, enemyTarget, hitForce);
		
		if (showHit && enemyTarget)
		{
			AnimalBase.HitAnimalParticleType hitAnimalParticleType = AnimalBase.HitAnimalParticleType.Head;
							
			RaycastHit hit;
			
			// A ray from the attacker along its local right axis, up to 30 units on the
			// HitSpotCharacter layer, picks the body part by distance. Within the head threshold
			// it is Head, then Torso, then Leg; a miss or a longer hit keeps Head.
			if (Physics.Raycast(enemyTarget.position, enemyTarget.TransformDirection(Vector3.right), out hit, 30f, (1 << LayerMask.NameToLayer("HitSpotCharacter"))))
			{
				if (hit.distance <= SceneInformation.CHARACTER_ENEMY_HITSPOT_HEAD_THRESHOLD)
					hitAnimalParticleType = AnimalBase.HitAnimalParticleType.Head;
				else if (hit.distance <= SceneInformation.CHARACTER_ENEMY_HITSPOT_BELLY_THRESHOLD)
					hitAnimalParticleType = AnimalBase.HitAnimalParticleType.Torso;
				else if (hit.distance <= SceneInformation.CHARACTER_ENEMY_HITSPOT_LEG_THRESHOLD)
					hitAnimalParticleType = AnimalBase.HitAnimalParticleType.Leg;
			}
			
			// The particle shows only while hitPoint is still above 0, checked before the base
			// class applies this hit.
			if (hitPoint > 0)
			{
				Transform hitParticle = Instantiate(hitParticlePrefab, myTransform.position, Quaternion.identity) as Transform;
				Vector3 pos = hitParticle.position;
				pos.y += 1.5f;
				hitParticle.position = pos;
				HitAnimalParticle HAP = hitParticle.GetComponent("HitAnimalParticle") as HitAnimalParticle;
				
				if (hitAnimalParticleType == AnimalBase.HitAnimalParticleType.Head)
					HAP.head = head;
				
				if (hitAnimalParticleType == AnimalBase.HitAnimalParticleType.Torso)
					HAP.torso = torso;
				
				if (hitAnimalParticleType == AnimalBase.HitAnimalParticleType.Leg)
					HAP.leg = leg;
				
				hitParticle.parent = myTransform;
				
				Fake3DAudio F3DA = hitParticle.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
				
				if (F3DA)
				{
					F3DA.cameraTransform = Camera.main.transform;
					F3DA.isPlaying = true;
					F3DA.soundOriginWorldPosition = myTransform.position;
				}
				
				// Blink body mesh
				StartCoroutine(Blink(0.2f));
			}
		}
		
		// The base call always gets showHit true, whatever the caller passed.
		base.HitAnimal(hitForce, enemyTarget, true, damageType);
	}
}
