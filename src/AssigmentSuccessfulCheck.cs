using UnityEngine;

/// <summary>
/// Holds the level's assignment, through instance.
/// </summary>
public class AssigmentSuccessfulCheck : MonoBehaviour
{
	public static AssigmentSuccessfulCheck instance;
	public Assignment assignment = new Assignment();
	
	private void Awake()
	{
		instance = this;
	}
}
