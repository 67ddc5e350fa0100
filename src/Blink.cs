using UnityEngine;
using System.Collections;

public class Blink : MonoBehaviour {
	
	public Transform myTransform;
	
	private Transform[] meshRenderers;
	
	private int blinkCounter;
	private int deathBlinkCounter;
	private int dropBlinkCounter;
	private float deathBlinkSeconds;
	private float dropBlinkWaitTime;
	
	
	private float hitBlinkTime;
	
	protected virtual void Awake () {
	}
	
	protected virtual void Start () {
	}
	
	protected virtual void Update () {
	}
	
	protected virtual void FixedUpdate () {
	}
	
	/// <summary>
	/// Blink the object. The object needs a child with a mesh.
	/// </summary>
	public void BlinkObject () {
	}
		
	/// <summary>
	/// Slow blink before the death of the object.
	/// </summary>
	public void DeathBlinkObject (float deathDuration, string tag, bool isWounded) {
	}
	
	public void DropBlinkObject() {
	}
	
	public void HitBlink() {
	}
	
	private IEnumerator BlinkDeathIt (float seconds, bool isBlinkColor) {
		// Scaled-time wait; it stalls if the game is paused with a time scale of 0.
		yield return new WaitForSeconds(seconds);
	}
	
	
	private IEnumerator BlinkDrop (CharacterBase cb, float seconds, float waitTime) {
		// Scaled-time wait, paused together with the game.
		yield return new WaitForSeconds(seconds);
	}
	
	/// <summary>
	/// Blinks the object.
	/// </summary>
	/// <param name="seconds">
	/// A <see cref="System.Single"/>.
	/// </param>
	private IEnumerator BlinkIt (float seconds) {
		yield return new WaitForSeconds(seconds);
	}

	/// <summary>
	/// Blinks the hit it.
	/// </summary>
	/// <param name="seconds">
	/// A <see cref="System.Single"/>.
	/// </param>
	private IEnumerator BlinkHitIt (float seconds) {
		yield return new WaitForSeconds(seconds);
	}
	
	private IEnumerator BlinkDeathExplosionIt (float seconds) {
		yield return new WaitForSeconds(seconds);
	}
	
	public virtual void OnDestroy () {
	}
}
