using UnityEngine;

public class ButtonScript : MonoBehaviour {
	public int idNum;

	/// <summary>
	/// Shared by every button instance rather than held per button.
	/// </summary>
	private static int lastId = 0;
	
	private bool isBootCampNextTaskDone = false;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void onClick(){
	}
	
	void BuyItem( int id ) {
	}
}
