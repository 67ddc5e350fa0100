using UnityEngine;

public class MenuHQ : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
	}

    // Update is called once per frame
    void Update ()
    {	
	}

    void OnGUI()
    {
    }
}
