/*
 * Holds a rank texture array, null until assigned, beside Start, Update and OnGUI.
 */
using UnityEngine;

public class MenuTopSoldiers : MonoBehaviour {
	private Texture2D[] rankTextures;
	
	void Start () {
	}

	void Update () {
	}

	void OnGUI(){
	}
}
