using UnityEngine;

/// <summary>
/// Fakes 3D sound: while playing, its AudioSource's volume falls with the distance from the sound's
/// origin to the camera, to nothing at maxVolumeDistance.
/// </summary>
public class Fake3DAudio : MonoBehaviour
{
	public Transform cameraTransform;
	public bool isPlaying;
	public Vector3 soundOriginWorldPosition;
	public float volume = 1;
	public float maxVolumeDistance = 50;
	private AudioSource audioSource;
	
	private void Awake()
	{
		audioSource = GetComponent("AudioSource") as AudioSource;
	}
	
	private void Update()
	{
		if (isPlaying && cameraTransform && audioSource)
		{
			float distance = Vector3.Distance(cameraTransform.position, soundOriginWorldPosition);
			audioSource.volume = volume * System.Math.Max(0, 1 - distance / maxVolumeDistance);
		}
	}
}
