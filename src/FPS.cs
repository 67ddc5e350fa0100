using UnityEngine;

public class FPS : MonoBehaviour {
	
	public bool destroyFPSText = false;
	
	// Attach this to a GUIText to make a frames/second indicator.
	//
	// It calculates frames/second over each updateInterval,
	// so the display does not keep changing wildly.
	//
	// It is also fairly accurate at very low FPS counts (<10).
	// We do this not by simply counting frames per interval, but
	// by accumulating FPS for each frame. This way we end up with
	// correct overall FPS even if the interval renders something like
	// 5.5 frames.
	
	public float updateInterval = 0.5f;
	
	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	/// <summary>
	/// Time still left in the current updateInterval window.
	/// </summary>
	private float timeleft; // Left time for current interval

	private void Awake () {
	}
	
	void Start () {
	}
	
	void Update () {
	}
}
