/*
 * Holds a Transform slot and an inspector toggle that defaults to true.
 */
using UnityEngine;

public class GroundDistanceCheck : MonoBehaviour {
	private Transform myTransform;
	
	public bool useGroundLevelCheck = true;
	
	private void Awake () {
	}
}
