/*
 * Inspector-assignable component holding an enemy Transform and an isLongObserve flag.
 */
using UnityEngine;

public class EnemySpawnPoint : MonoBehaviour
{
	public Transform enemy;
	public bool isLongObserve;
}
