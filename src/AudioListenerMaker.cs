/*
 * MonoBehaviour holding an inspector-assigned listener Transform and a private CameraFollowTarget
 * reference.
 */
using UnityEngine;

public class AudioListenerMaker : MonoBehaviour {

	public Transform myAudioListener;
	private CameraFollowTarget cameraFollowTarget;
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Unity calls FixedUpdate at the fixed physics rate, not once per rendered frame.
	/// </summary>
	void FixedUpdate () {
	}
}
