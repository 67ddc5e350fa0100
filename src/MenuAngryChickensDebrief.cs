using UnityEngine;

public class MenuAngryChickensDebrief : MonoBehaviour
{
    private float surviveTime;
    private int killedChickens;
    private int killedSpecialChickens;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI()
	{
	}
}
