/*
 * Caches its Transform and holds an inspector delay, plus a coroutine that waits a number of
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class ExplosionDestroy : MonoBehaviour {
	private Transform myTransform;
	
	public float particleEmitterDestroyTime;
	
	private void Awake () {
	}

	void Start () {
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so with Time.timeScale set to 0 the wait never ends.
	/// </summary>
	IEnumerator WaitAndDestroy(float seconds){
		yield return new WaitForSeconds(seconds);
	}
}
