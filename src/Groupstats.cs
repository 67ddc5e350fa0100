/*
 * Unity component that tracks maximum, current and potential strength and fire power, and holds a
 * selected item type. Its methods have empty bodies, so the six float fields stay at 0.
 */
using UnityEngine;

public class Groupstats : MonoBehaviour 
{
	private float maxStrength;
	private float maxFirePower;
	private float currentStrength;
	private float currentFirePower;
	private float potentialStength;
	private float potentialFirePower;
	private CalcMaxProperties calc;
	public PlayerPurchasedStuff.ItemType selectedItem;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	private void EditBarValue(Transform t, string name, Color c, float size)
	{
	}
	
	private void EditValues(Transform t, float current, float potential)
	{
	}
	
	public void UpdateBars()
	{
	}

	// Update is called once per frame
	void Update () 
	{
	}
}
