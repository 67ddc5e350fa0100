/*
 * Tracks the current selection, a global selector, the item count, button and infinite-mode flags,
 * and an ArrayList of items.
 */
using UnityEngine;
using System.Collections;

public class SliderSystem : MonoBehaviour {
	
	/// <summary>
	/// A constant of 15, fixed at compile time.
	/// </summary>
	private const int DELTA_BOUND = 15;
	
	private int currentSelection;
	private bool isButtonDown;
	private bool isInfinitive;
	private int globalSelector;
	
	private int itemCount;

	private ArrayList listItems;
	
	void Start () {
	}
	
	void Update () {
	}
	
	private void TransitionComplete() {
	}
	
	
}
