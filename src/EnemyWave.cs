using UnityEngine;


/// <summary>
/// A group of spawn points that are triggered together.
/// </summary>
public class EnemyWave : MonoBehaviour
{
	public Transform[] spawnPoints;
	
	private void Start()
	{
	}

	private void Update()
	{
	}
	
	/// <summary>
	/// Triggers the spawn points. Spawns the enemy at the spawn point.
	/// </summary>
	public void TriggerSpawnPoints()
	{
	}
}
