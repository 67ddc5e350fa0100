using UnityEngine;

/// <summary>
/// Purchased items; only its item type is named by the scripts.
/// </summary>
public class PlayerPurchasedStuff : MonoBehaviour
{
	public enum ItemType
	{
	}
}
