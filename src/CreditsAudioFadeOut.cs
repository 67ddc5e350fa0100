using UnityEngine;

public class CreditsAudioFadeOut : MonoBehaviour {
	
	public float fadeTimeFast;
	private AudioSource creditsMusic;
	private float defaultVolume;
	private bool isKilled = false;
	
	void Awake() {
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Unity calls this after each scene load and passes the new scene's build index.
	/// </summary>
	void OnLevelWasLoaded (int level) {
	}	
}
