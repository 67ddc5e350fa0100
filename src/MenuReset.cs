/*
 * MonoBehaviour with two strings and Start, Update and OnGUI hooks.
 */
using UnityEngine;

public class MenuReset : MonoBehaviour {
	
	private string question;
	private string warning;
	
	void Start () {
	}
	
	void Update () {
	}
	
	void OnGUI(){
	}
}
