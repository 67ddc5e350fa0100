/*
 * MonoBehaviour whose only member is Start, which Unity runs once when the object first becomes
 * active.
 */
using UnityEngine;

public class HideInZombieMode : MonoBehaviour {
	
	void Start () {
	}
}
