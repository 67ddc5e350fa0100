/*
 * Declares Start, Update and OnGUI, which runs once per GUI event.
 */
using UnityEngine;

public class MenuUpgrades : MonoBehaviour {
	void Start () {
	}

	void Update () {
	}

	void OnGUI() {
	}
}
