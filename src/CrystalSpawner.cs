/*
 * Component with a prefab reference and a spawned flag shared by all instances.
 */
using UnityEngine;

public class CrystalSpawner : MonoBehaviour {
	public GameObject CrystalGO;
	
	/// <summary>
	/// Static, so the flag is shared by all instances and outlives scene loads.
	/// </summary>
	private static bool isCrystalSpawned = false;
	
	void Start () {
	}	
}
