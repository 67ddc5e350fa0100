/*
 * Unity component that holds a levelNumber. Its Start, Update and OnGUI bodies are empty.
 */
using UnityEngine;

public class MenuGameStatistics : MonoBehaviour
{
    int levelNumber;
    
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
