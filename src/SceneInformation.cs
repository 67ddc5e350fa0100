using UnityEngine;

/// <summary>
/// The scene's soldier points and targeting distances, through instance; the hit-spot thresholds
/// are the distances along a shot that sort a hit into head, belly and leg.
/// </summary>
public class SceneInformation : MonoBehaviour
{
	public const float CHARACTER_ENEMY_HITSPOT_HEAD_THRESHOLD = 1f;
	public const float CHARACTER_ENEMY_HITSPOT_BELLY_THRESHOLD = 2f;
	public const float CHARACTER_ENEMY_HITSPOT_LEG_THRESHOLD = 3f;
	public static SceneInformation instance;
	public GameObject[] soldierPoints;
	public float softMaxTargetDistance;
	
	private void Awake()
	{
		instance = this;
	}
}
