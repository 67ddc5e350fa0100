using UnityEngine;

public class GameButtons : MonoBehaviour 
{
	public Transform uiMap;
	public Transform uiPause;
	public Transform uiSpecialWeapon;
	private SoldierShoot soldierShoot;
	private Map map;
	private PauseMenu pausemenu;
    private bool canUseButtons;
    private UIButtonPosition specialWeaponUIButtonPosition;
	private UIButtonPosition pausUIButtonPosition;
	private UIButtonPosition mapUIButtonPosition;
	private GUITexture mapTexture;
	private GUITexture pauseTexture;
	private GUITexture specialWeaponTexture;
	private UIButtonsState mapUIButtonState;
	private UIButtonsState pauseUIButtonState;
	private UIButtonsStateSpecial specialWeaponUIButtonsState;
	
	public enum UIButtons
	{
		/// <summary>
		/// None comes first, so lastActiveButton starts out as None.
		/// </summary>
		None,
		Special,
		Map,
		Pause
	}
	
	private UIButtons lastActiveButton;
	
	#region onStart

	void Start()
	{
	}

    private enum UIButtonPosition
    {
        LeftTopCorner,
        RightTopCorner,
        RightBottomCorner,
        LeftBottomCorner
    }

	private void SetTexturePixelInset(GUITexture myGuiTexture)
	{
	}
	
	private void SetTexturePosition(Transform myGuiTransform, GUITexture myGuiTexture, UIButtonPosition uiButtonPosition)
	{
	}

    #endregion
	void Update() 
	{	
		// Hover states are checked again every frame.
		UpdateUIButtons();
	}
	
	/// <summary>
	/// The update UIButtons method handles the UIButtons hover states
	/// </summary>
	private void UpdateUIButtons()
	{
	}
	
	/// <summary>
	/// Changes the UI button.
	/// </summary>
	/// <param name='buttonType'>
	/// The button type.
	/// </param>
	/// <param name='mode'>
	/// bool mode.
	/// </param>
	private void ChangeUIButton(UIButtons buttonType,bool mode)
	{
	}
	
	/// <summary>
	/// Checks the UI click for a hitTest against a rect.
	/// </summary>
	private void CheckUIClick()
	{
	}
	
	
	/// <summary>
	/// Activate can be used via sendMessage, so do not alter it
	/// should be a simple way to market something active
	/// </summary>
	public void ActivateButtons()
	{
	}
	
	/// <summary>
	/// Deactivate can be used via sendMessage, so do not alter it
	/// should be a simple way to market something active
	/// </summary>
	public void DeactivateButtons()
	{
	}
}
