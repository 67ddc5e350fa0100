using UnityEngine;

public class AudioFadeIn : MonoBehaviour {
	
	public float fadeTime;
	private float defaultVolume;
	
	private AudioSource audioToBeFadedIn;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
