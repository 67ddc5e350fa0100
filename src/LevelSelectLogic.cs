using UnityEngine;

public class LevelSelectLogic : MonoBehaviour {
	public Transform Star0;
	public Transform Star1;
	public Transform Star2;
	public Transform Star3;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
