using UnityEngine;

/// <summary>
/// The gun of a turret enemy; it finds its targets as the enemy base's turret does.
/// </summary>
public class TurretEnemyTurret : EnemyTurret
{
}
