using UnityEngine;

public class ShootingTarget : MonoBehaviour
{
	public Transform targetToFollow;
	private Transform shootingTarget;

	// Use this for initialization
	private void Start ()
	{
		shootingTarget = transform;
	}
	
	// Update is called once per frame
	private void Update ()
	{
		// Follows the target's local Z while pinned to X 0 and Y 13, and re-parents to the
		// target's parent every frame.
		Vector3 tarPos = targetToFollow.localPosition;
		tarPos.x = 0;
		tarPos.y = 13f;
		shootingTarget.localPosition = tarPos;
		shootingTarget.parent = targetToFollow.parent;
	}
}
