using UnityEngine;

/// <summary>
/// Game-wide constants. The values are tuning values chosen here.
/// </summary>
public class GameInformation : MonoBehaviour
{
	/// <summary>
	/// A grenade takes this share of an enemy base's maximum hit points: four grenades destroy it.
	/// </summary>
	public const float GRENADE_HITFORCE = 4f;
	public const float GRENADE_EXPLOSIONFORCEFORWARD = 3000f;
	public const float GRENADE_EXPLOSIONFORCEUP = 350f;
	/// <summary>
	/// A bullet takes this share of a turret's maximum hit points: twenty bullets destroy it.
	/// </summary>
	public const float BULLET_HITFORCE = 20f;
	public const float VOMIT_RADIUS = 3f;
	public const float VOMIT_HITFORCE = 5f;
	public const float VOMIT_EXPLOSIONFORCEFORWARD = 0f;
	public const float VOMIT_EXPLOSIONFORCEUP = 0f;
}
