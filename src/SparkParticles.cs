using UnityEngine;

/// <summary>
/// Sparks that an explosion carries.
/// </summary>
public class SparkParticles : MonoBehaviour
{
	public Transform sparkBigPrefab;
}
