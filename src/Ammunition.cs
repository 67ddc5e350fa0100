using UnityEngine;

/// <summary>
/// Ammunition; only its type is named by the scripts.
/// </summary>
public class Ammunition : MonoBehaviour
{
	public enum AmmunitionType
	{
	}
}
