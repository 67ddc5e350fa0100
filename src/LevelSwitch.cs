using UnityEngine;

/// <summary>
/// Switches to another level.
/// </summary>
public class LevelSwitch : MonoBehaviour
{
	public static LevelSwitch instance;
	
	private void Awake()
	{
		instance = this;
	}
	
	public void Switch(string level)
	{
		Application.LoadLevel(level);
	}
}
