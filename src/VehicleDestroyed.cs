/*
 * Plays the destruction effects once, on Start. It plays an explosion clip at the pivot, then
 * spawns the explosion and smoke prefabs raised by their own offsets. Both are parented here, and
 * each is destroyed after its own time.
 */
using UnityEngine;
using System.Collections;

public class VehicleDestroyed : MonoBehaviour
{
	private Transform myTransform;
	public AudioClip explosionClip;
	public Transform explosionPrefab;
	public float explosionTime;
	public float explosionPositionYFromPivot;
	public Transform smokePrefab;
	public float smokeTime;
	public float smokePositionYFromPivot;
	private Transform explosion;
	private Transform smoke;
	private void Awake()
	{
		myTransform = transform;
	}
	
	private void Start()
	{
		if (explosionClip)
		{
			AudioSource.PlayClipAtPoint(explosionClip, myTransform.position);
		}
		
		if (explosionPrefab)
		{
			Vector3 position = myTransform.position;
			position.y += explosionPositionYFromPivot;
			explosion = Instantiate(explosionPrefab, position, Quaternion.identity) as Transform;
			// Parenting makes each effect move with this object and be destroyed with it.
			explosion.parent = myTransform;
		}
		// The removal coroutines start even without a prefab; they then find nothing to destroy.
		StartCoroutine(RemoveExplosion(explosionTime));
		
		if (smokePrefab)
		{
			Vector3 position = myTransform.position;
			position.y += smokePositionYFromPivot;
			smoke = Instantiate(smokePrefab, position, Quaternion.identity) as Transform;
			smoke.parent = myTransform;
		}
		StartCoroutine(RemoveSmoke(smokeTime));
	}
	
	private IEnumerator RemoveExplosion(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		
		if (explosion)
			Destroy(explosion.gameObject);
	}
	
	private IEnumerator RemoveSmoke(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		
		if (smoke)
			Destroy(smoke.gameObject);
	}
}
