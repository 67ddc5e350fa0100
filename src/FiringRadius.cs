using UnityEngine;

/// <summary>
/// Marks the child of an explosion whose X scale is the explosion's diameter.
/// </summary>
public class FiringRadius : MonoBehaviour
{
}
