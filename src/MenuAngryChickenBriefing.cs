using UnityEngine;

public class MenuAngryChickenBriefing : MonoBehaviour 
{
	private string title;
	private string body;
	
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
