/*
 * Unity component that holds a tombStone transform. Start, RandomizeArray, Init and Update all
 * have empty bodies.
 */
using UnityEngine;

public class MenuMainCemetary : MonoBehaviour 
{
	public Transform tombStone;
	
	void Start () 
    {
		
	}
	
	private void RandomizeArray(int[] numbers)
	{
		
	}
	
	public void Init()
	{  
	}
	
	void Update () 
    {
		
	}
}
