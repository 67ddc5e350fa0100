using UnityEngine;

/// <summary>
/// Marks a destroyable box; bullets show the board particle on it.
/// </summary>
public class DestroyableBox : MonoBehaviour
{
}
