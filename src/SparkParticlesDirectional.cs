using UnityEngine;

/// <summary>
/// Directional sparks that an explosion carries.
/// </summary>
public class SparkParticlesDirectional : MonoBehaviour
{
	public Transform sparkBigPrefab;
}
