using UnityEngine;

/// <summary>
/// Marks a shooting target; bullets show the other-hit particle on it.
/// </summary>
public class Target : MonoBehaviour
{
}
