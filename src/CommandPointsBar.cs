using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;


/// <summary>
/// Draws the command point counter as one texture per digit over a background.
/// </summary>
public class CommandPointsBar : MonoBehaviour
{
	public Transform backgroundGUITexture;
	public Transform cpGUITexture;
	
	// Background around the numbers will be (heightFactorBackground - 1) x the font size of the numbers in height.
	public float heightFactorBackground;
	
	/// <summary>
	/// Computed at runtime from the background factor, not set in the inspector.
	/// </summary>
	private float heightFactorNumber;
	public float numberOverlapFactor;
	public float emptySpaceFactor;
	
	private Transform[] numbers;
	/// <summary>
	/// One alpha per digit, so each number can fade on its own.
	/// </summary>
	private float[] numbersAlpha;
	private Dictionary<string, Texture2D> numberTextures;
	private float numberWidth;
	private float numberHeight;
	
	private float backgroundWidth;
	private float backgroundHeight;
	
	/// <summary>
	/// Number of digit slots; values with more digits do not fit.
	/// </summary>
	private int maxNumberCount;
	
	private int commandPoints;
	
	private float offSetFromLeft;
	
	void Start()
	{
	}

	void Update()
	{
	}
	
	/// <summary>
	/// Hide this instance.
	/// </summary>
	public void Hide()
	{
	}
	
	/// <summary>
	/// Show this instance.
	/// </summary>
	public void Show()
	{
	}
}
