/*
 * Declares only Start, Update and OnGUI. Unity may call OnGUI several times per frame.
 */
using UnityEngine;

public class MenuTemplate : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
	}
	
	void OnGUI(){
	}
}
