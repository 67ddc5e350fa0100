/*
 * When an Enemy-tagged collider enters, its CharacterEnemySuicide child, if any, is hit with force
 * 1000, showing the hit, with damage type None.
 */
using UnityEngine;

public class SuicideTrigger : MonoBehaviour
{	
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Enemy")
		{
			CharacterEnemySuicide CESB = other.GetComponentInChildren(typeof(CharacterEnemySuicide)) as CharacterEnemySuicide;
			
			if (CESB)
			{
				CESB.HitAnimal(1000, transform, true, CountAreaDamage.DamageType.None);
			}
		}
	}
}
