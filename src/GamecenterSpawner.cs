/*
 * Holds two prefab references, an inspector toggle that defaults to true, and a static spawned
 * flag shared across instances.
 */
using UnityEngine;

public class GamecenterSpawner : MonoBehaviour {
	public GameObject GamecenterManager;
	public GameObject GamecenterListener;
	
	public bool spawnGamecenterListerner = true;
	
	private static bool isGamecenterSpawned = false;
	
	void Start () {
	}
	
	/// <summary>
	/// Takes a single string, the shape that Unity's SendMessage with one argument can invoke.
	/// </summary>
	void GameCenterClosed(string message) {
	}
}
