/*
 * MonoBehaviour whose only member is Start, which Unity calls once before the first Update.
 */
using UnityEngine;

public class HideInNormalMode : MonoBehaviour {
	
	void Start () {
	}	
}
