using UnityEngine;

/// <summary>
/// What an enemy can drop; only the type is named by the scripts.
/// </summary>
public class DropTypes : MonoBehaviour
{
	public enum DropType
	{
	}
}
