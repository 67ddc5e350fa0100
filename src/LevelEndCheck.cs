using UnityEngine;

/// <summary>
/// Only named by the fields of other scripts.
/// </summary>
public class LevelEndCheck : MonoBehaviour
{
}
