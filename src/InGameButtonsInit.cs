/*
 * Unity component that holds a public buttons GameObject. Its Start and Update methods have empty
 * bodies.
 */
using UnityEngine;

public class InGameButtonsInit : MonoBehaviour 
{
	public GameObject buttons;

	void Start ()
    {
		
	}

	void Update ()
	{
		
	}

}
