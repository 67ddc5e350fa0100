/*
 * Declares a Blink subclass holding explosion prefab, height offsets and health fields; its Start
 * and HitBoard bodies are empty.
 */
using UnityEngine;

public class TargetBoard : Blink
{
    private bool isDestroyed;
    public Transform explosionPrefab;
    public float explosionYIncrement;
    private Health health;
    public float commandPointsYIncrement;

    public TargetBoard()
    {
    }

    /// <summary>
    /// Without a base.Start call, this override keeps Blink's own Start from running.
    /// </summary>
    protected override void Start()
    {
    }

    public void HitBoard(float hitForce, CountAreaDamage.DamageType damageType)
    {
    }
}
