using UnityEngine;

/// <summary>
/// Sits on a metal particle; turret is the turret the particle belongs to.
/// </summary>
public class HitTurret : MonoBehaviour
{
	public Transform turret;
}
