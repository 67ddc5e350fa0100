/*
 * Holds a background object and a rotating loader object, with public ShowLoader and HideLoader
 * methods.
 */
using UnityEngine;

public class ShowLoading : MonoBehaviour {
	public GameObject backgroundGO;
	public GameObject rotatingLoaderGO;
	
	// Use this for initialization
	void Start () {
	}
	
	public void ShowLoader() {
	}
	
	public void HideLoader() {
	}
}
