/*
 * Top bar component holding the bar transforms, a real-money menu object and cached command point
 * and dog tag amounts.
 */
using UnityEngine;

public class TopBarUpdate : MonoBehaviour {
	public Transform[] topBars;
	public GameObject RealMoneyMenu;
	
	/// <summary>
	/// Starting at -1 means no non-negative amount equals the cached value at first.
	/// </summary>
	private int cpAmount = -1;
	private int dtAmount = -1;
	
	public TopBarUpdate () {
	}

	private void UpdateCommandPointsIfNeeded() {
	}
	
	private void UpdateDogTagsIfNeeded() {
	}

	#region Update
	void Start () {
	}
	
	void Update () {
	}
	#endregion Update

	#region OnClick Events
	public void LoadRealMoneyMenu() {
	}
	#endregion OnClick Events
}
