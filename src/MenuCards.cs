using UnityEngine;

public class MenuCards : MonoBehaviour
{
    private bool[] cards; //0 - menu, 
    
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
