/*
 * Menu item button with an inspector id, references to PauseMenu and InGameMenu, and two flags
 * that start false.
 */
using UnityEngine;

public class InGameMenuItemButton : MonoBehaviour {
	public int id;
	
	private PauseMenu pauseMenu;
	private InGameMenu inGameMenu;
	
	private bool resetSelection = false;
	
	private bool bootCampLevel = false;
	
	/// <summary>
	/// Unity creates MonoBehaviours itself, and constructors can run off the main thread, so avoid
	/// Unity API calls here.
	/// </summary>
	public InGameMenuItemButton () {
	}

	#region Change colors
	private void CheckPrices () {
	}
	#endregion Change colors

	#region Start and update
	private void Start () {	
	}
	
	private void Update () {
	}
	#endregion Start and update
		
	#region On Click events
	
	private void OnClick () {
	}
	
	#endregion On Click events
}
