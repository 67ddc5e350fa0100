/*
 * Unity component that holds a fading flag and a fadeLevel that starts at 1. Start, OnEnable,
 * StartFade and Update all have empty bodies.
 */
using UnityEngine;

public class InGameCurtainFade : MonoBehaviour
{
	private bool fading;
	private float fadeLevel = 1; 
	// Use this for initialization
	void Start ()
    {
		
	}

    void OnEnable()
    {

    }

	public void StartFade()
    {

	}

	void Update ()
    {
		
	}
}
