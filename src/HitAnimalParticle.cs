using UnityEngine;

/// <summary>
/// Sits on an animal's hit particle; the hit body part is set.
/// </summary>
public class HitAnimalParticle : MonoBehaviour
{
	public Transform head;
	public Transform torso;
	public Transform leg;
}
