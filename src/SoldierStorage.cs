using UnityEngine;

/// <summary>
/// Holds the bullet prefabs of soldiers and enemies, and names the XP and rank types.
/// </summary>
public class SoldierStorage : MonoBehaviour
{
	public enum XPType
	{
	}
	
	public enum SoldierRanks
	{
	}
	
	public GameObject[] soldierBullets;
	public GameObject[] enemyBullets;
}
