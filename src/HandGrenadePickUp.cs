using UnityEngine;

/// <summary>
/// Marks a hand grenade pick-up; bullets show the other-hit particle on it.
/// </summary>
public class HandGrenadePickUp : MonoBehaviour
{
}
