using UnityEngine;

public class ShoppingCartButtonAnimation : MonoBehaviour {
	
	private Transform hightlightTransform;
	private float hightlightAValue = 0;
	private float highlightSpeed = 5;
	
	private int highlightCounter = 0;
	private int highlightRemainder = 30;
	
	private bool takeNewCounter = false;
	private bool showHightlight;
	
	private UIActionBtn uiActionBtn;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

}
