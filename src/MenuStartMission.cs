/*
 * ArrayList is non-generic, so its items come back as object and need casts.
 */
using UnityEngine;
using System.Collections;

public class MenuStartMission : MonoBehaviour {
    private ArrayList menuItems;
	void Start () {
	}

	void Update () {
	}

	void OnGUI(){
	}
}
