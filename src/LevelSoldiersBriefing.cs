/*
 * Unity component that holds a base soldier transform and flags for a free extra soldier and a
 * free specialist, plus the specialist's item type. Every method has an empty body.
 */
using UnityEngine;

public class LevelSoldiersBriefing : MonoBehaviour 
{
    public Transform baseSoldier;
	
	private bool isFreeExtrasoldier;
	private bool isFreeSpecialist;
	private PlayerPurchasedStuff.ItemType freeSpecialistType;
	
	private void Awake()
	{
	}
	
	public void UpdateSoldierDataOnRun()
	{
	}
	
    public void UpdateSoldierData(bool start )
    {
    }
	
	public void ClearFreeSpecialist()
	{
	}
}
