using UnityEngine;

/// <summary>
/// Sits on a blood particle; body is the body the particle belongs to.
/// </summary>
public class HitCharacter : MonoBehaviour
{
	public Transform body;
}
