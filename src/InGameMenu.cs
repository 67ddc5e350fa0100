using UnityEngine;

public class InGameMenu : MonoBehaviour {
	private GameObject realMoneyMenu;
	private bool isIngameMenuMoved;

	public GameObject realMoneyMenuTransform;
	public GameObject IngameMenuTree;
	public GameObject mapTree;
	public GameObject itemListGO;
	public GameObject topicTextGO;
	public GameObject descriptionTextGO;
	public GameObject buyButtonGO;
	public GameObject thePriceGO;
	public GameObject AbortPrefab;
	public GameObject zombiePauseMenuPrefab;
	
	public bool isBootCampNextTaskDone = false;

	private bool isListPopulated = false;
	private float shopStripeWide;
	private int selectedId;
	
	private GameObject features;
	
	private PauseMenu pauseMenu;
	
	private int runStack;
	
	private bool isBootCampLevel = false;
	
	public int selectedItemId;
	
	private InGameMenuMove inGameMenuMove;
	private bool isMenuShown;
	
	public InGameMenu () {
	}
	
	#region Public methods
	public void ResetSelection () {
	}
	
	public void UpdateButtons () {
	}
		
	#endregion Public methods
	
	#region Private methods

	private void SetPrice (int amount) {
	}
	
	/************************************
	*			Set texts
	************************************/
	private void SetTextsBazooka() {
	}
	private void SetTextsGrenade() {
	}
	private void SetTextsMedipack() {
	}
	private void SetTextsAirStrike() {
	}
	private void SetTextsParatrooper() {
	}
	private void SetTextsIntel() {
	}
	
	private void DisableBuyButton() {
	}
	
	private void EnableBuyButton() {
	}
	
	private void SetPurchasedIconOn (string name) {
	}
	
	/// <summary>
	/// Sets the string for the description of the item thats selected
	/// </summary>
	/// <param name="byName">
	/// A <see cref="System.String"/>
	/// </param>
	public void SetSelected (string byName) {
	}
	
	/// <summary>
	/// Sets the string for the description of the item thats selected
	/// </summary>
	/// <param name="id">
	/// A <see cref="System.Int32"/>
	/// </param>
	public void SetSelected (int id) {
	}
	
	/// <summary>
	/// Shows the not enough CP popup.
	/// </summary>
	private void ShowNotEnoughCPPopup () {
	}
	
	private void ShowNoReinforcementAvailable () {
	}
	
	/// <summary>
	/// Tries to buy the selected item.
	/// </summary>
	public void BuySelected () {	
	}
	
	/// <summary>
	/// Destroys the sold units.
	/// </summary>
	private void StopSoldiers () {
	}
		
	#endregion Private methods
	#region MonoBehaviour

	private void Start () {
	}
	
	private void Update () {
	}
	
	private void LateUpdate () {
	}	
	
	/// <summary>
	/// Fills the bought items list with the items.
	/// </summary>
	private void SetList () {
	}	
	
	#endregion MonoBehaviour
	#region Padding trigger
	
	/// <summary>
	/// Shows the menu.
	/// </summary>
	public void ShowMenu () {
	}
	
	/// <summary>
	/// Hides the menu.
	/// </summary>
	public void HideMenu () {
	}
	
	/// <summary>
	/// Shows the abort dialog.
	/// </summary>
	public void ShowAbortDialog() {
	}
	
	/// <summary>
	/// Abort the mission.
	/// </summary>
	public void AbortMission() {
	}
	
	public void GetPointsFromInGame() {
	}

	#endregion Padding trigger
	
	public void SetRealMoneyMenuGO (GameObject go) {
	}	
}
