using UnityEngine;
using System.Collections;

public class SwapPoint : MonoBehaviour
{
	private Transform myTransform;
	private bool isStarted;
	private bool isActive;
	private bool isTriggered;
	public Transform ring;
	public Transform newSoldierPrefab;
	private Transform newSoldier;
	public Transform effectPrefab;
	public bool isRespawn;
	public bool showGizmo;
	
	private void Awake()
	{
		myTransform = transform;
	}
	
	
	// Use this for initialization
	private void Start ()
	{
		StartSwapPoint();
	}
	
	public void StartSwapPoint()
	{
		// Starts with a 2 s delay.
		StartCoroutine(StartDelay(2f));
	}
	
	public void SetRingParticleOff()
	{
		ring.SendMessage("SetActive", false, SendMessageOptions.DontRequireReceiver);
	}
	
	public void ActivatePoint()
	{
		isActive = true;
	}
	
	public void DeactivatePoint()
	{
		isActive = false;
	}
	
	/// <summary>
	/// Triggers once per activation, and only for a living soldier while the point is active.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (isActive == false)
		{
			return;
		}
		
		if (isTriggered == false)
		{
			if (other.gameObject.layer == LayerMask.NameToLayer("Soldier"))
			{
				CharacterSoldier CS = other.gameObject.GetComponentInChildren(typeof(CharacterSoldier)) as CharacterSoldier;
				
				if (CS && CS.isKilled == false)
				{
					Ring(1);
					isTriggered = true;
					StartCoroutine(Delay());
				}
			}
		}
	}
	
	private void Swap()
	{
		AssigmentSuccessfulCheck.instance.assignment.AssignmentPointHit("", myTransform.parent.tag);
	}
	
	/// <summary>
	/// The point starts, and becomes active, after the given seconds.
	/// </summary>
	private IEnumerator StartDelay(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		isStarted = true;
		ActivatePoint();
	}
	
	/// <summary>
	/// Rings the point: its ring particles emit the given number of times.
	/// </summary>
	private void Ring(int times)
	{
		for (int i = 0; i < times; i++)
		{
			foreach (ParticleEmitter particleEmitter in ring.GetComponentsInChildren<ParticleEmitter>())
				particleEmitter.Emit();
		}
	}
	
	/// <summary>
	/// After a second the swap effect shows, the new soldier appears at the point, a respawn point
	/// can be triggered again, and the swap is made.
	/// </summary>
	private IEnumerator Delay()
	{
		yield return new WaitForSeconds(1f);
		
		if (effectPrefab)
			Instantiate(effectPrefab, myTransform.position, myTransform.rotation);
		
		if (newSoldierPrefab)
			newSoldier = Instantiate(newSoldierPrefab, myTransform.position, myTransform.rotation) as Transform;
		
		if (isRespawn)
			isTriggered = false;
		
		Swap();
	}
}
