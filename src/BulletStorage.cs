/*
 * On Start, links each listed bullet's DestroyBullet component back to this storage, as its enemy
 * or soldier storage depending on which array holds it.
 */
using UnityEngine;

public class BulletStorage : MonoBehaviour
{
	public GameObject[] enemyBullets;
	public GameObject[] soldierBullets;
	private int enemyBulletNextFreeIndex;
	private int soldierBulletNextFreeIndex;
	
	private void Start()
	{
		if (enemyBullets.Length > 0)
		{
			foreach (GameObject go in enemyBullets)
			{
				DestroyBullet DB = go.GetComponent("DestroyBullet") as DestroyBullet;
				if (DB)
				{
					DB.enemyBulletStorage = this;
				}
			}
		}
		
		if (soldierBullets.Length > 0)
		{
			foreach (GameObject go in soldierBullets)
			{
				DestroyBullet DB = go.GetComponent("DestroyBullet") as DestroyBullet;
				if (DB)
				{
					DB.soldierBulletStorage = this;
				}
			}
		}
	}
	
	private void Update()
	{
		
	}
}
