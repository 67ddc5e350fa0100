using UnityEngine;

/// <summary>
/// Enemy sniper; one bullet kills it.
/// </summary>
public class CharacterEnemySniper : CharacterEnemy
{
}
