using UnityEngine;

/// <summary>
/// Holds the audio sources that shots play on.
/// </summary>
public class SoundsTransform : MonoBehaviour
{
	public Transform soldiersBulletAudio;
	public Transform enemiesBulletAudio;
}
