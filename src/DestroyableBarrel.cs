using UnityEngine;

/// <summary>
/// Marks a destroyable barrel; bullets show the metal particle on it.
/// </summary>
public class DestroyableBarrel : MonoBehaviour
{
}
