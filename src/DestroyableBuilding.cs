using UnityEngine;

/// <summary>
/// Marks a destroyable building; bullets show the metal particle on it.
/// </summary>
public class DestroyableBuilding : MonoBehaviour
{
}
