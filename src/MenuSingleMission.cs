/*
 * Keeps a progress int beside Start, Update and the immediate-mode OnGUI.
 */
using UnityEngine;

public class MenuSingleMission : MonoBehaviour {
	private int currentProgress;
	void Start () {
	}

	void Update () {
	}

	void OnGUI(){
	}
}
