/*
 * Component with a prefab reference and a spawned flag shared by all instances.
 */
using UnityEngine;

public class FriendCodeCheckerSpawner : MonoBehaviour {
	public GameObject FriendCodeCheckerGO;
	
	/// <summary>
	/// Static, so the flag is shared by all instances and survives scene loads.
	/// </summary>
	private static bool isFriendCodeCheckerSpawned = false;
	
	void Start () {
	}	
}
