using UnityEngine;

/// <summary>
/// A collider of a character: what its hits show and whose health they take.
/// </summary>
public class HitSpotCharacter : MonoBehaviour
{
	public GameObject animal;
	public Health health;
	public Transform hitParticle;
	public Transform bodyTransform;
	public Transform bodyRoot;
}
