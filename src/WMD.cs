/*
 * Component that reacts to OnTriggerEnter, with an effect, a clip, a wmdID, a one-time-collectable
 * flag and private isTriggered state.
 */
using UnityEngine;


public class WMD : MonoBehaviour
{
	public Transform effect;
	public float commandPointsYIncrement;
	public AudioClip collectedAudio;
	public int wmdID;
	public bool onlyOneTimeCollectable;
	
	private bool isTriggered;
	
	void Start()
	{
	}
	
	void OnTriggerEnter(Collider other)
	{
	}
}
