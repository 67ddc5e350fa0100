/*
 * Makes an object explode once, either on demand or a set time after its first trigger or
 * collision contact. The explosion plays a random clip, spawns the explosion prefab one unit above
 * the object, emits its particles and adds any spark or wrecked-barrel prefab. It then hands the
 * damage to the first CountAreaDamage in the scene. That damage runs as a coroutine one frame
 * later, and explosionTime seconds after it the whole object is destroyed together with every
 * child spawned under it. The isExploded flag stops repeated calls, including chained calls from
 * nearby barrels, from exploding it twice.
 */
using UnityEngine;
using System.Collections;

public class AreaDamage : MonoBehaviour
{
	private Transform myTransform;
	/// <summary>
	/// CountAreaDamage.AreaDamage spares objects under this transform. With smallDamageForShooter
	/// set, it stays null until SetShooter is called, and nothing counts as under a null shooter,
	/// so no shooter share applies.
	/// </summary>
	private Transform shooter;
	public Transform explosionPrefab;
	public float explosionTime = 1;
	public float waitTimeFromFirstCollision;
	public AudioClip[] explosionAudioClips;
	public float damageRadius = 10.0f;
	public float damage = 10.0f;
	public float damageReductionDistance;
	public float explosionPhysicalForceForward = 3000.0f;
	public float explosionPhysicalForceUp = 350.0f;
	private bool isFirstCollision;
	public bool useTrigger;
	public bool isExploded;
	public bool smallDamageForShooter;
	public bool setDragWhenCollision;
	public float drag;
	public CountAreaDamage.DamageType damageType;
	
	private void Awake()
	{
		myTransform = transform;
		
		if (smallDamageForShooter == false)
		{
			// Only the first SoldierPoint found becomes the shooter; with none in the scene it
			// stays null.
			GameObject[] soldierPoints = GameObject.FindGameObjectsWithTag("SoldierPoint");
			if (soldierPoints.Length > 0)
				shooter = soldierPoints[0].transform;
		}
	}
	
	public void SetShooter(Transform t)
	{
		shooter = t;
	}
	
	public void Explosion()
	{
		if (isExploded == false)
		{	
			if (explosionAudioClips.Length > 0)
			{
				AudioSource.PlayClipAtPoint(explosionAudioClips[Random.Range(0, explosionAudioClips.Length)], myTransform.position);
			}
		
			Vector3 position = myTransform.position;
			position.y = position.y + 1;
			Transform explosion = Instantiate(explosionPrefab, position, myTransform.rotation) as Transform;
		
			Fake3DAudio F3DA = explosion.GetComponentInChildren(typeof(Fake3DAudio)) as Fake3DAudio;
		
			if (F3DA)
			{
				F3DA.cameraTransform = Camera.main.transform;
				F3DA.isPlaying = true;
				F3DA.soundOriginWorldPosition = myTransform.position;
			}
		
			// Particles already on ellipsoid emitters are cleared before the prefab is parented
			// here, so what shows is the burst from the Emit loop below.
			ParticleEmitter[] pss = explosion.GetComponentsInChildren<ParticleEmitter>();
			foreach (ParticleEmitter ps in pss) 
			{
				EllipsoidParticleEmitter ellipsoidParticleEmitter = ps as EllipsoidParticleEmitter;
				if (ellipsoidParticleEmitter)
					ellipsoidParticleEmitter.ClearParticles();
			}
		
			explosion.parent = myTransform;
		
			pss = explosion.GetComponentsInChildren<ParticleEmitter>();
			foreach (ParticleEmitter ps in pss) 
				ps.Emit();
		
			Transform tobeParented = null;
		
			SparkParticlesDirectional SPD = myTransform.GetComponent("SparkParticlesDirectional") as SparkParticlesDirectional;
			if (SPD)
			{
				tobeParented = SPD.sparkBigPrefab;
			}
		
			// When both spark components exist, this one's prefab is used, because it is read
			// second.
			SparkParticles SP = myTransform.GetComponent("SparkParticles") as SparkParticles;
			if (SP)
			{
				tobeParented = SP.sparkBigPrefab;
			}
		
			ExplosiveBarrel EB = myTransform.GetComponent("ExplosiveBarrel") as ExplosiveBarrel;
			if (EB)
			{
				// A barrel stops moving and its collider is turned off, so it raises no further
				// contacts.
				EB.GetComponent<Rigidbody>().isKinematic = true;
				myTransform.GetComponent<Collider>().enabled = false;
				
				// morph
				if (EB.morphBarrelPrefab)
				{
					Transform morphBarrelDestroyed = Instantiate(EB.morphBarrelPrefab, myTransform.position, myTransform.rotation) as Transform;
					morphBarrelDestroyed.parent = myTransform;
				}
			}
		
			if (tobeParented)
			{
				Transform spark = Instantiate(tobeParented, myTransform.position, Quaternion.identity) as Transform;
				spark.parent = explosion;
			}
		
			StartCoroutine(CountAreaDamage(damage, damageRadius, damageReductionDistance, explosionTime));
		
			isFirstCollision = false;
		}
		
		isExploded = true;
	}
	
	private void OnTriggerEnter(Collider other)
	{
		if (useTrigger == true)
		{
			if (isFirstCollision == false)
			{
				// Only the first contact schedules the explosion; the flag is set after the check,
				// so later contacts during the wait do nothing.
				StartCoroutine(Explosion(waitTimeFromFirstCollision));
			}	
		
			isFirstCollision = true;
		}
	}
	
	private void OnCollisionEnter(Collision Other)
	{
		if (useTrigger == false)
		{
			if (isFirstCollision == false)
			{
				StartCoroutine(Explosion(waitTimeFromFirstCollision));
				
				if (setDragWhenCollision == true)
				{
					StartCoroutine(SetDrag(drag));
				}
			}	
		
			isFirstCollision = true;
		}
	}
	
	private IEnumerator Explosion(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		Explosion();
	}
	
	private IEnumerator SetDrag(float drag)
	{
		GetComponent<Rigidbody>().drag = drag;
		yield break;
	}
	
	/// <summary>
	/// Damages what stands around on the frame after the explosion, once this one counts as
	/// exploded, then removes the exploded object after explosionTime.
	/// </summary>
	private IEnumerator CountAreaDamage(float damage, float damageRadius, float damageReductionDistance, float explosionTime)
	{
		// Without this yield, StartCoroutine would run the area damage inside Explosion before
		// isExploded is set. The barrel loop in CountAreaDamage.AreaDamage could then call this
		// object's Explosion again.
		yield return null;
		
		CountAreaDamage[] cads = FindObjectsOfType(typeof(CountAreaDamage)) as CountAreaDamage[];
		
		if (cads.Length > 0)
		{
			// Example: damage 10, radius 10, reduction distance 4 and a target 7 away give 10 *
			// (10 - 7) / (10 - 4) = 5.
			cads[0].AreaDamage(myTransform, shooter, damageRadius, damage, damageReductionDistance, explosionPhysicalForceForward, explosionPhysicalForceUp, smallDamageForShooter, damageType);
		}
		
		yield return new WaitForSeconds(explosionTime);
		Destroy(myTransform.gameObject);
	}
}
