using UnityEngine;

/// <summary>
/// Stationary enemy that only observes and shoots.
/// </summary>
public class CharacterEnemyStand : CharacterEnemy
{
	protected override void Start()
	{
	}

	protected override void FixedUpdate()
	{
	}
	
	/// <summary>
	/// Finds and observes the enemys close by.
	/// </summary>
	private void ObserveTargets()
	{
	}
}
