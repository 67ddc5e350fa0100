using UnityEngine;

/// <summary>
/// Moves a body through its CharacterController and plays its move animation, turning the body
/// the way it goes.
/// </summary>
public class Locomotion : MonoBehaviour
{
	public Transform myTransform;
	public CharacterController MyCC;
	public bool isDead;
	public string moveAnimation = "run";
	public float animationSpeed;
	private Vector3 lastPosition;
	
	private void Awake()
	{
		myTransform = transform;
		MyCC = GetComponent("CharacterController") as CharacterController;
		lastPosition = myTransform.position;
	}
	
	public void MyAnimationMove(float speed, float turningSmoothing)
	{
		MyAnimationMoveAnimals(speed, turningSmoothing, myTransform);
	}
	
	/// <summary>
	/// Plays the move animation at the given speed and turns the body towards the way it went,
	/// smoothed by turningSmoothing per second.
	/// </summary>
	public void MyAnimationMoveAnimals(float speed, float turningSmoothing, Transform body)
	{
		if (animationSpeed != speed && animation)
			animation.Play(moveAnimation);
		animationSpeed = speed;
		
		Vector3 direction = myTransform.position - lastPosition;
		direction.y = 0;
		if (direction.magnitude > 0.001f)
			body.rotation = Quaternion.Slerp(body.rotation, Quaternion.LookRotation(direction), turningSmoothing * Time.deltaTime);
		lastPosition = myTransform.position;
	}
}
