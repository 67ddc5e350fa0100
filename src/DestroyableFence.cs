using UnityEngine;

/// <summary>
/// Marks a destroyable fence; bullets show the other-hit particle on it.
/// </summary>
public class DestroyableFence : MonoBehaviour
{
}
