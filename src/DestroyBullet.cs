using UnityEngine;

/// <summary>
/// Sits on a pooled bullet; BulletStorage tells it which storage it belongs to.
/// </summary>
public class DestroyBullet : MonoBehaviour
{
	public BulletStorage enemyBulletStorage;
	public BulletStorage soldierBulletStorage;
}
