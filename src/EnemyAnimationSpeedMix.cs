/*
 * MonoBehaviour that declares only a private Unity Start callback and has no fields.
 */
using UnityEngine;


public class EnemyAnimationSpeedMix : MonoBehaviour
{
	private void Start()
	{
	}
}
