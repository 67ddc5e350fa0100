using UnityEngine;

/// <summary>
/// A civilian, such as a freed prisoner; it waits until StartCivilian starts it.
/// </summary>
public class CharacterCivilian : CharacterBase
{
	public bool isCivilianStarted;
	
	public void StartCivilian()
	{
		isCivilianStarted = true;
	}
}
