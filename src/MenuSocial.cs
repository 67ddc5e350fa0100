/*
 * Holds three strings and a swap flag, plus Start, Update and OnGUI.
 */
using UnityEngine;

public class MenuSocial : MonoBehaviour {
	private string tText;
	private string fText;
	
	private string sshot;
	
	private bool swapServices;
	
	void Start () {
	}

	void Update () {
	}

	void OnGUI(){
	}
}
