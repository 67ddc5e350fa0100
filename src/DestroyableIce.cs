using UnityEngine;

/// <summary>
/// Ice that bullets show the metal particle on until it is broken.
/// </summary>
public class DestroyableIce : MonoBehaviour
{
	public bool isBroken;
}
