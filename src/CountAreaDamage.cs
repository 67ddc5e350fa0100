using UnityEngine;

public partial class CountAreaDamage : MonoBehaviour
{
	/// <summary>
	/// Members are referred to by name across the scripts.
	/// </summary>
	public enum DamageType { Grenade, Bazooka, EnemyAirStrike, SoldierAirStrike, Dynamite, Mine, TankAmmo, ExplosiveBarrel, SuicideExplosion, Bullet, AngryChicken, VehicleKillZone, TechnicalBullet, Zombie, None };
	public Transform soldiersAreaDamageAudio;
	private float delayTime;
	private GameObject[] civilians;
	private GameObject[] civilianSoldiers;
	private GameObject[] buildings;
	private GameObject[] mines;
	private GameObject[] tanks;
	private GameObject[] technicals;
	private GameObject[] eliminates;
	private GameObject[] destroys;
	private GameObject[] fences;
	private GameObject[] barrels;
	private GameObject[] snowmans;
	private GameObject[] targetBoards;
	
	private void Start()
	{
	}
}
