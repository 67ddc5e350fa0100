/*
 * Credits screen component. Two localization key prefixes and two entry counts are compile-time
 * constants, while the scroll list, the item templates and the scroll speed come from the
 * inspector.
 */
using UnityEngine;
using System.Collections.Generic;

public class CreditsController : MonoBehaviour {
	
	private const string creditsNameLocalization = "CREDITS_NAME_";
	private const string creditsTitleLocalization = "CREDITS_TITLE_";
	
	/// <summary>
	/// Const values are inlined at compile time, so any change needs a rebuild of every place that
	/// uses them.
	/// </summary>
	private const int numberOfCreditsEntries = 8;
	private const int numberOfTesters = 15;
	
	public GameObject scrollList;
	public float autoScrollSpeed;
	
	public GameObject EmptyCreditsTitleItemGO;
	public GameObject EmptyCreditsNameItemGO;
	
	private bool autoScrollStarted;
	private bool buttonDown;
	
	private float speed;
	
	private List<string> creditsList;
	
	public CreditsController () {
	}
	
	private void Awake ()
	{
	}
	
	private void LoadCredits ()
	{
	}
	
	private void InitCreditsList()
	{
	}
	
	private void Start ()
	{
	}
	
	private void BackButton ()
	{
	}
	
	private void Update ()
	{
	}
	
	/// <summary>
	/// Takes POINTER_INFO by reference, so this handler can change the caller's pointer data.
	/// </summary>
	private void OnInput (ref POINTER_INFO ptr)
	{
	}
}
