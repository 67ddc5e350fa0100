using UnityEngine;

/// <summary>
/// The level's settings; its type picks the particle that bullets show on plain ground.
/// </summary>
public class LevelSettings : MonoBehaviour
{
	public enum LevelType
	{
		Normal,
		Winter,
		Zombie
	}
	
	public LevelType levelType;
}
