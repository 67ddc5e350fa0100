/*
 * Deals vomit damage in an area. FindSoldiers takes hitForceFactor straight off the hitPoint of
 * each Soldier-tagged object within hitDistance, turns it to face this object and sometimes plays
 * a sound. A static instance does this once in Start; otherwise Update repeats it every cooldown
 * seconds.
 */
using UnityEngine;

public class CountVomitDamage : MonoBehaviour
{
	public bool isStatic;
	public float cooldown;
	private float cooldownCounter;
	public float hitDistance;
	public float hitForceFactor;
	private CharacterEnemyCharge characterEnemyCharge;
	private GameObject[] soldiers;
	
	void Start ()
	{
		FindSoldiers();
	}
	
	void Update ()
	{
		if (isStatic == false)
		{
			if (cooldownCounter > 0)
			{
				cooldownCounter -= Time.deltaTime;
			}
		
			// The counter starts at 0, so the first Update already deals damage.
			if (cooldownCounter <= 0)
			{
				FindSoldiers();
				cooldownCounter = cooldown;
			}
		}
	}
	
	public void SetCharacterEnemyCharge(CharacterEnemyCharge characterEnemyCharge)
	{
		this.characterEnemyCharge = characterEnemyCharge;
	}
	
	public void FindSoldiers()
	{
		soldiers = GameObject.FindGameObjectsWithTag("Soldier");
		
		foreach(GameObject soldier in soldiers)
		{
			if (Vector3.Distance(transform.position, soldier.transform.position) <= hitDistance)
			{
				CharacterSoldier characterSoldier = soldier.GetComponent("CharacterSoldier") as CharacterSoldier;
				if (characterSoldier)
				{
					characterSoldier.health.hitPoint = characterSoldier.health.hitPoint - hitForceFactor;
					characterSoldier.myTransform.rotation = Quaternion.Slerp(characterSoldier.myTransform.rotation, Quaternion.LookRotation(transform.position - characterSoldier.myTransform.position), 1);
					if (characterSoldier.isKilled == false)
					{
						// Random.Range(0, 5) with int bounds gives 0 to 4, a 1 in 5 chance.
						// SetCharacterEnemyCharge must have been called before this runs.
						if (Random.Range(0, 5) == 0)
						{
							CharacterEnemyCharge.AudioInformation AI = characterEnemyCharge.audio1;
							AudioClips.instance.PlayRandomAudio1(AI.FMODEVENT, AI.volume, AI.minDist, AI.maxDist, AI.useFlock, AI.FMODFLOCKINGEVENT, AI.isPlaying, AI.soundType, AI.delay, AI.timesToRepeat, AI.randomRange);
						}
					}
				}
			}
		}
	}
}
