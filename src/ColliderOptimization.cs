/*
 * Holds a cached object array, a per-frame calculation budget, a distance threshold, a soldier
 * reference and a start flag.
 */
using UnityEngine;

public class ColliderOptimization : MonoBehaviour {
	
	private GameObject[] gameObjects;
	
	private int distanceCalculationCounter = 0;
	/// <summary>
	/// Public, so a serialized inspector value replaces the default of 10.
	/// </summary>
	public int distanceCalculationInFrame = 10;

	public float maxDistanceToSetColliderOn;
	
	private GameObject soldier;
	
	private bool isStarted = false;
	
	void Start () {
	}

	void Update () {
	}
	
	void GetGameObjectsWithCollider () {
	}
}
