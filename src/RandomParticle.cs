using UnityEngine;

/// <summary>
/// Creates one of its particles, picked at random, at its place.
/// </summary>
public class RandomParticle : MonoBehaviour
{
	public Transform[] particles;
	
	public void RandomCreate()
	{
		if (particles.Length > 0)
			Instantiate(particles[Random.Range(0, particles.Length)], transform.position, Quaternion.identity);
	}
}
