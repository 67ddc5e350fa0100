using UnityEngine;

public class AudioMusicManager : MonoBehaviour {
	
	public Transform music;
	public AudioClip audio;
	
	public float maxVolume;
	
	public float normalVolumeFactor;
	private float normalVolume;
	
	public float cooldown;
	private float cooldownCounter;
	
	private float fadeInSpeed;
	private float fadeOutSpeed;
	
	private bool isFadeIn;
	private bool isFadeOut;
	
	private GameObject[] enemies;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

}
