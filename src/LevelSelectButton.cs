/*
 * Unity component that holds a public id. Start, Update and OnClick all have empty bodies.
 */
using UnityEngine;

public class LevelSelectButton : MonoBehaviour
{
	public int id;

	void Start ()
    {
		
	}

	void Update () 
    {
		
	}

    void OnClick()
    {
    }
}
