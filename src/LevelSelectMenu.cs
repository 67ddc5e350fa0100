/*
 * Unity component with a debugMode flag set to false and a currentProgress counter. All of its
 * methods have empty bodies.
 */
using UnityEngine;

public class LevelSelectMenu : MonoBehaviour
{
	bool debugMode = false;
	
	private int currentProgress;
	
	// Use this for initialization
	void Start ()
	{
		
	}

	void Update ()
	{

	}
	void OnGUI()
	{

	}


}
