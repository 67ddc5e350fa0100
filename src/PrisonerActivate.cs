/*
 * Activate runs once: it sends StartCivilian to every listed civilian and activates every enemy
 * spawn point with its children; later calls do nothing.
 */
using UnityEngine;

public class PrisonerActivate : MonoBehaviour
{
	public GameObject[] civilians;
	public GameObject[] enemySpawnPoints;
	private bool isActivated;
	
	public void Activate()
	{
		if (isActivated == false)
		{
			foreach (GameObject civilian in civilians)
			{
				civilian.SendMessage("StartCivilian");
			}
			
			foreach (GameObject enemySpawnPoint in enemySpawnPoints)
			{
				enemySpawnPoint.SetActiveRecursively(true);
			}
			
			isActivated = true;
		}
	}
}
