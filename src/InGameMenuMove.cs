/*
 * Holds the state of a menu animation on both axes. It keeps start and end X and Y positions,
 * separate show and hide flags and times, show and hide speeds that default to 5, and a maximum
 * alpha of 0.8. ShowHQ takes a delay, and DelayedHideHQ is a coroutine that waits a given number
 * of seconds.
 */
using UnityEngine;
using System.Collections;

public class InGameMenuMove : MonoBehaviour {
	private int runStack;
	
	public Transform background;
	private Transform myTransform;
	
	private bool isActive = false;
	private bool isStarted = false;

	private float animationStartPositionX;
	private float animationEndPositionX;

	private float animationStartPositionY;
	private float animationEndPositionY;
	
	private bool isShowAnimating;
	private float showAnimationTime;
	private float showOrHideAnimationStartTime;
	/// <summary>
	/// Inspector-editable, so a serialized value replaces the default of 5.
	/// </summary>
	public float showAnimationUpdateSpeed = 5;
	
	private bool isHideAnimating;
	private float hideAnimationTime;
	public float hideAnimationUpdateSpeed = 5;
	
	private float animationCounter;
	private float animationUpdateSpeed;
	
	/// <summary>
	/// Public, so a serialized inspector value overrides 0.8.
	/// </summary>
	public float maxAlpha = 0.8f;
	
	private GameObject features;
	
	/// <summary>
	/// Starts false.
	/// </summary>
	private bool showMap = false;
	
	public InGameMenuMove () {
	}
	
	private void Awake () {
	}
	
	private void Start () {
	}
	
	private void Update () {
	}
	
	private void SetRendererEnabledRecursively(Transform t){
  	
	}
	
	public void ShowHQ (float delay) {
	}
	
	/// <summary>
	/// WaitForSeconds uses scaled time, so a Time.timeScale of 0 stalls this coroutine
	/// indefinitely.
	/// </summary>
	private IEnumerator DelayedHideHQ(float seconds){
		yield return new WaitForSeconds(seconds);
	}
	
	public void HideHQ () {
	}
	
	public void ShowMapOnUpdate () {
	}
}
