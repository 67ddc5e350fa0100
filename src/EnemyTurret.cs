using UnityEngine;

/// <summary>
/// The turret of an enemy base.
/// </summary>
public class EnemyTurret : TurretBase
{
	/// <summary>
	/// Refreshes the list of soldiers to observe.
	/// </summary>
	public void FindTargets()
	{
		observeTargets = GameObject.FindGameObjectsWithTag("Soldier");
		isTargetsSearched = true;
	}
}
