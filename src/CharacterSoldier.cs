using UnityEngine;

/// <summary>
/// A soldier of the player's squad.
/// </summary>
public class CharacterSoldier : CharacterBase
{
}
