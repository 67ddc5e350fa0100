/*
 * Store menu component. It holds inspector references to a buy button and to topic and description
 * texts, keeps the selected item as both an int and a string, and stores five command-point pack
 * amounts, five dog-tag pack amounts and an IAPAgent. Public methods let other objects drive
 * selection, restoring and buying, while private helpers refresh the shown amounts and the starter
 * pack text and price.
 */
using UnityEngine;

public class MenuRealMoneyStoreHide : MonoBehaviour {
	
	public GameObject BuyButtonGO;
	public GameObject RealMoneyTopicGO;
	public GameObject RealMoneyDescriptionGO;
	
	private int buyItemSelected;
	private string buyItemSelectedString;
	
	/// <summary>
	/// Five ints declared in one statement. As fields they start at 0 until they are assigned.
	/// </summary>
	private int smallCPPack, mediumCPPack, largeCPPack, xtralargeCPPack, uberCPPack;
	private int smalldogtagPack, mediumdogtagPack, largedogtagPack, xtralargedogtagPack, uberdogtagPack;

	private GameObject itemTopicText, itemDescriptionText;
	/// <summary>
	/// Starts false.
	/// </summary>
	private bool noNetwork;
	
	private IAPAgent buyAgent;
	
	void Awake(){

	}
	private string selectThisItem;
	/// <summary>
	/// Declared between Awake and Start beside selectThisItem, and starts false.
	/// </summary>
	private bool setSelection = false;
	void Start () {
	}

	public void Hide(){

	}
	
	private void LoadDefaultCPandDT(){
	}
	
	private void UpdateShownDogTags(int amount){
	}
	
	private void UpdateShownCommandPoints(int amount){
	}
	
	private void UpdateShownExpX2()
	{
	}
	
	private void UpdateShownCPx2()
	{
	}
	
	private void UpdateShownStarterPack(int cpAmount, int dtAmount)
	{
	}
	
	/// <summary>
	/// Takes the same two amounts as UpdateShownStarterPack.
	/// </summary>
	private void UpdateStarterPackText(int cpAmount, int dtAmount) {
	}
	
	private void UpdateStarterPackPrice(string price) {
	}
	
	private void UpdateShownUnlock()
	{
	}

	void BuyCommandPoints(int amount){
	}

	void BuyDogTags(int amount){
	}
	
	private void SetPurchasedIconOn(string name) {
	}
	
	void BuyExpDoubler(){
	}
	
	void BuyCPDoubler()
	{
	}
	
	void BuyStarterPack()
	{
	}

	void BuyUnlock(){
	}
	
	public void SelectStarterPack() {
	}

	public void SetSelected(string byName){
	}

	/// <summary>
	/// Takes the selection in both forms, matching the buyItemSelected and buyItemSelectedString
	/// pair.
	/// </summary>
	private void SetSelection(int id, string stringID){
	}

	public void RestorePurchases(){
	}
	
	public void StarterPackBuyButton()
	{
	}
	
	public void AddBought(int itemId){
	}

	public void BuySelected(){
	}
	
	/// <summary>
	/// Declared after BuySelected rather than with the other fields, and starts false.
	/// </summary>
	private bool isRookiePackUpdated = false;

	void Update () {
	}
	
	public void SetDefaultSelection( string itemName )
	{
	}
}
