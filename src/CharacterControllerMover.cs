using UnityEngine;

/// <summary>
/// Moves a released drop through its CharacterController towards the player's SoldierPoint, move
/// units a second, once move is set; isReachPlayer is set when it arrives.
/// </summary>
public class CharacterControllerMover : MonoBehaviour
{
	public float move;
	public bool isReachPlayer;
	private Transform myTransform;
	private CharacterController characterController;
	
	private void Awake()
	{
		myTransform = transform;
		characterController = GetComponent("CharacterController") as CharacterController;
	}
	
	private void Update()
	{
		GameObject[] soldierPoints = GameObject.FindGameObjectsWithTag("SoldierPoint");
		
		if (move > 0 && isReachPlayer == false && soldierPoints.Length > 0)
		{
			Vector3 way = soldierPoints[0].transform.position - myTransform.position;
			float step = System.Math.Min(move * Time.deltaTime, way.magnitude);
			characterController.Move(way.normalized * step);
			
			if (step == way.magnitude)
				isReachPlayer = true;
		}
	}
}
