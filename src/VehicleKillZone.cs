/*
 * A zone that, while active, follows its parent each frame and reacts to trigger entries. If its
 * own vehicle enters with health left, it sets off the AreaDamage explosion on this object.
 * Characters with a level above 0 have every hit spot's health set to 0.
 */
using UnityEngine;

public class VehicleKillZone : MonoBehaviour
{
	private Transform myTransform;
	public bool isActive;
	
	private void Start()
	{
		myTransform = transform;
	}
	
	private void Update()
	{
		if (isActive == true)
		{
			myTransform.position = myTransform.parent.position;
			myTransform.rotation = myTransform.parent.rotation;
		}
	}
	
	private void OnTriggerEnter(Collider other)
	{
		if (isActive == true)
		{
			if (other.gameObject.layer == LayerMask.NameToLayer("Overlay2D"))
			{
				VehicleBase VB = other.GetComponent("VehicleBase") as VehicleBase;
				
				// The vehicle counts only when its name equals the parent's name; this object
				// needs an AreaDamage component.
				if (VB && myTransform.parent.name == VB.name)
				{
					Health vehicleHealth = VB.GetComponentInChildren(typeof(Health)) as Health;
					
					if (vehicleHealth && vehicleHealth.hitPoint > 0)
					{
						AreaDamage areaDamage = myTransform.GetComponent("AreaDamage") as AreaDamage;
						areaDamage.Explosion();
					}
				}
			}
			
			if (other.gameObject.layer == LayerMask.NameToLayer("Default") || other.gameObject.layer == LayerMask.NameToLayer("Character"))
			{
				HitSpotCharacter HSC = other.GetComponent("HitSpotCharacter") as HitSpotCharacter;
				
				if (HSC)
				{
					AnimalBase animalBase = HSC.animal.GetComponentInChildren(typeof(AnimalBase)) as AnimalBase;
					if (animalBase)
					{ 
						// Characters at level 0 are left untouched.
						if (animalBase.level > 0)
						{
							HitSpotCharacter[] HSCs = animalBase.GetComponentsInChildren<HitSpotCharacter>();
							foreach (HitSpotCharacter hsc in HSCs) {
								if (hsc.health)
									hsc.health.hitPoint = 0;
							}
						}
					}
				}
			}
		}
	}
}
