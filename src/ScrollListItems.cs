using UnityEngine;

public class ScrollListItems : MonoBehaviour {
	
	public GameObject itemObj;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
