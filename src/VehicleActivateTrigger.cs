/*
 * The first time a Soldier-layer object enters the trigger, plays animationString on every listed
 * vehicle that has a VehicleBase; after that it does nothing.
 */
using UnityEngine;

public class VehicleActivateTrigger : MonoBehaviour
{
	public Transform[] vehicles;
	private bool isTriggered;
	public string animationString;
	public bool showGizmo;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	private void OnTriggerEnter(Collider other)
	{
		if (isTriggered == false)
		{
			if (other.gameObject.layer == LayerMask.NameToLayer("Soldier"))
			{
				foreach (Transform go in vehicles)
				{
					VehicleBase VB = go.GetComponent("VehicleBase") as VehicleBase;
					
					if (VB)
					{
						go.animation.Play(animationString);	
					}
				}
				
				isTriggered = true;
			}
		}
	}
}
