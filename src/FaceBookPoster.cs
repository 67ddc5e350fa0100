/*
 * Stores five strings that SetParameters receives together, alongside a constant of 15, a
 * next-check time, a loop count and a destroy flag.
 */
using UnityEngine;

public class FaceBookPoster : MonoBehaviour {
	
	/// <summary>
	/// A float constant, so it combines with Time values without a cast.
	/// </summary>
	private const float reFreshTime = 15;
	
	string messageFacebook;
	string linkFacebook;
	string linknameFacebook;
	string imagelinkFacebook;
	string imagecaptionFacebook;
	
	bool destroyThis = false;
	
	private float nextCheckTime;
	private int loopsDone;

	private void Awake () {
	}
	
	void Start () {
	}
	
	public void SetParameters ( string message, string link, string linkname, string imagelink, string imagecaption) {
	}
	
	void Update () {
	}
}
