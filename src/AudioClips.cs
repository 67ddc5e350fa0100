using UnityEngine;

/// <summary>
/// Plays sound events for the scripts through its AudioSource. The events' distance, flocking,
/// delay and repeat settings belong to the sound engine and are not used here.
/// </summary>
public class AudioClips : MonoBehaviour
{
	public static AudioClips instance;
	private AudioSource audioSource;
	
	private void Awake()
	{
		instance = this;
		audioSource = GetComponent("AudioSource") as AudioSource;
	}
	
	public void PlayRandomAudio1(AudioClip FMODEVENT, float volume, float minDist, float maxDist, bool useFlock, AudioClip FMODFLOCKINGEVENT, bool isPlaying, int soundType, float delay, int timesToRepeat, float randomRange)
	{
		audioSource.volume = volume;
		audioSource.PlayOneShot(FMODEVENT);
	}
}
