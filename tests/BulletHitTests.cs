/*
 * Tests how a BulletHit reacts to what it touches: damage by target kind and shooter side, the
 * particle picked by surface and level type, explosions from its explosionPrefab, shot sounds and
 * how long the bullet lives. Load builds a fixed scene, lets the test add its own objects, then
 * runs one frame. Hit sends OnTriggerEnter with the target's collider. Most targets start at 100
 * hit points and hitForce is 30, so a plain hit leaves 70.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BulletHitTests
{
	private BulletHit bullet;
	private Transform ground;
	private Transform snow;
	
	/// <summary>
	/// A soldier's bullet at the origin, its shooter's point, the scene's area damage, a camera and
	/// the level's settings.
	/// </summary>
	private void Load(System.Action build, LevelSettings.LevelType levelType = LevelSettings.LevelType.Normal, bool withExplosion = false)
	{
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("Settings", tag: "LevelSettings").AddComponent<LevelSettings>().levelType = levelType;
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			bullet = Scene.Make("SoldierBullet").AddComponent<BulletHit>();
			bullet.bulletPrefab = bullet.transform;
			bullet.shooter = Scene.Make("SoldierPoint", tag: "SoldierPoint").transform;
			bullet.hitForce = 30;
			bullet.waitTimeToDestroyBullet = 1;
			bullet.bulletAudioClips = new AudioClip[0];
			// Ground and snow particles wait at x 50, so a particle moved to a hit can be told
			// apart by its x.
			ground = bullet.hitGroundParticle = Scene.Make("GroundParticle", 50, 0, 0).transform;
			snow = bullet.hitSnowParticle = Scene.Make("SnowParticle", 50, 0, 0).transform;
			if (withExplosion)
			{
				GameObject explosion = Scene.Make("Explosion");
				// The explosion prefab's FiringRadius child is scaled 8 in x.
				Scene.Make("Radius", parent: explosion.transform).AddComponent<FiringRadius>().transform.localScale = new Vector3(8, 1, 1);
				PlayerLoop.MakeAsset(explosion);
				bullet.explosionPrefab = explosion.transform;
			}
			build();
		});
		// The frame runs after build, so the test's own objects are already in the scene when it
		// does.
		PlayerLoop.Frame();
	}
	
	/// <summary>
	/// Every target gets a Collider, which Hit then passes along.
	/// </summary>
	private GameObject Target(string name, float x, string tag = "Untagged", string layer = "Default")
	{
		GameObject target = Scene.Make(name, x, 0, 0, tag: tag, layer: layer);
		target.AddComponent<Collider>();
		return target;
	}
	
	private T Enemy<T>(string name, float x, float hitPoint) where T : CharacterBase, new()
	{
		// Enemies carry the SoldierBulletCollider tag and the Character layer.
		GameObject enemy = Target(name, x, "SoldierBulletCollider", "Character");
		enemy.Life(hitPoint);
		return enemy.AddComponent<T>();
	}
	
	private void Hit(GameObject other)
	{
		// The stub sends this with RequireReceiver, so a bullet script without OnTriggerEnter
		// throws here.
		bullet.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
	}
	
	private static SoundsTransform Sounds()
	{
		SoundsTransform sounds = Scene.Make("Sounds").AddComponent<SoundsTransform>();
		sounds.soldiersBulletAudio = Scene.Make("SoldiersBulletAudio").AddComponent<AudioSource>().transform;
		sounds.enemiesBulletAudio = Scene.Make("EnemiesBulletAudio").AddComponent<AudioSource>().transform;
		Scene.Make("MyTransform").AddComponent<MyTransform>().soundsTransform = sounds;
		SoldierStorage storage = Scene.Make("Storage", parent: Scene.Make("Root").transform).AddComponent<SoldierStorage>();
		// These lists name the pooled bullets; the enemy-bullet test renames the bullet to entries
		// of enemyBullets.
		storage.soldierBullets = new[] { new GameObject("SoldierBullet"), new GameObject("SoldierGrenade") };
		storage.enemyBullets = new[] { new GameObject("EnemyBullet"), new GameObject("EnemyRocket"), new GameObject("EnemyGrenade"), new GameObject("EnemyShell") };
		return sounds;
	}
	
	[Fact]
	public void FliesAlongItsRightAndPlaysTheSoldiersShot()
	{
		string output = Scene.Output(() => Load(() =>
		{
			Sounds();
			bullet.isMoving = true;
			bullet.speed = 600;
			bullet.bulletAudioClips = new[] { new AudioClip { name = "shot" } };
			// LookRotation toward +x makes the local right point to -z, since Cross(up, +x) is (0,
			// 0, -1); z -10 with x 0 shows that the bullet moved along its right.
			bullet.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0));
		}));
		
		Assert.Contains("audio: shot plays on SoldiersBulletAudio", output);
		Assert.Equal(0f, bullet.transform.position.x, 3);
		Assert.Equal(-10f, bullet.transform.position.z, 3);
	}
	
	[Theory]
	[InlineData("EnemyRocket", "audio: shot plays on EnemiesBulletAudio at volume 1")]
	[InlineData("EnemyShell", "")]
	public void EnemyBulletsPlayTheEnemyShotButTheFourthNone(string bulletName, string expected)
	{
		// EnemyRocket, second in enemyBullets, plays on the enemies' source at volume 1;
		// EnemyShell, the fourth, prints nothing.
		string output = Scene.Output(() => Load(() =>
		{
			Sounds();
			bullet.name = bulletName;
			bullet.isMoving = true;
			bullet.bulletAudioClips = new[] { new AudioClip { name = "shot" } };
		}));
		
		Assert.Equal(expected, output.Trim());
	}
	
	[Fact]
	public void EnemySoldierLosesTheHitForceTurnsToTheShotAndBleeds()
	{
		CharacterEnemy enemy = null;
		Load(() =>
		{
			enemy = Enemy<CharacterEnemy>("Enemy", 0, 100);
			enemy.transform.position = new Vector3(0, 0, 5);
			GameObject blood = Scene.Make("Blood");
			blood.AddComponent<HitCharacter>();
			blood.AddComponent<Fake3DAudio>();
			PlayerLoop.MakeAsset(blood);
			HitSpotCharacter spot = enemy.gameObject.AddComponent<HitSpotCharacter>();
			spot.animal = enemy.gameObject;
			spot.health = enemy.health;
			spot.hitParticle = blood.transform;
			spot.bodyTransform = spot.bodyRoot = enemy.transform;
		});
		
		Hit(enemy.gameObject);
		
		// One hit of force 30 takes 100 to 70.
		Assert.Equal(70f, enemy.health.hitPoint);
		// The enemy at z 5 turns its forward to -z, toward the bullet at the origin.
		Assert.Equal(-1f, enemy.transform.TransformDirection(Vector3.forward).z, 3);
		// The blood prefab's clone goes under the enemy, points at its body and plays its
		// Fake3DAudio.
		HitCharacter hit = enemy.GetComponentsInChildren<HitCharacter>().Single();
		Assert.Same(enemy.transform, hit.body);
		Assert.True((hit.GetComponent("Fake3DAudio") as Fake3DAudio).isPlaying);
	}
	
	[Fact]
	public void SniperAndSuicideBomberDieFromOneBullet()
	{
		CharacterEnemySniper sniper = null;
		CharacterEnemySuicide bomber = null;
		Load(() =>
		{
			sniper = Enemy<CharacterEnemySniper>("Sniper", 1, 100);
			bomber = Enemy<CharacterEnemySuicide>("Bomber", 1, 100);
		});
		
		Hit(sniper.gameObject);
		// isCollided is reset so that the same bullet can hit a second target.
		bullet.isCollided = false;
		Hit(bomber.gameObject);
		
		// Both die from a single 30-force hit at 100 hit points.
		Assert.True(sniper.isKilled);
		Assert.True(bomber.isKilled);
	}
	
	[Fact]
	public void ABulletIgnoresItsOwnShooterAndHitsOnlyOnce()
	{
		CharacterEnemy enemy = null;
		Load(() => enemy = Enemy<CharacterEnemy>("Enemy", 1, 100));
		
		// A target with the same name as the shooter's point is ignored.
		enemy.name = "SoldierPoint";
		Hit(enemy.gameObject);
		Assert.Equal(100f, enemy.health.hitPoint);
		
		enemy.name = "Enemy";
		Hit(enemy.gameObject);
		// The second hit on the same target adds nothing: 70, not 40.
		Hit(enemy.gameObject);
		Assert.Equal(70f, enemy.health.hitPoint);
	}
	
	[Fact]
	public void TurretLosesItsShareAndTheMetalParticleSticksToIt()
	{
		Turret turret = null;
		Load(() =>
		{
			GameObject go = Target("Turret", 1, "SoldierBulletCollider");
			go.Life(100);
			turret = go.AddComponent<Turret>();
			turret.turretTransform = Scene.Make("Top", parent: go.transform).transform;
			turret.turretTransform.gameObject.AddComponent<TurretEnemyTurret>();
			GameObject metal = Scene.Make("Metal");
			metal.AddComponent<HitTurret>();
			PlayerLoop.MakeAsset(metal);
			bullet.hitMetalParticle = metal.transform;
			Scene.Make("Soldier", tag: "Soldier");
		});
		
		Hit(turret.gameObject);
		
		// The turret loses 100 / BULLET_HITFORCE instead of 30, and the metal particle clone lands
		// under its top at height 1, pointing at the turret.
		Assert.Equal(100f - 100f / GameInformation.BULLET_HITFORCE, turret.health.hitPoint);
		HitTurret hit = turret.turretTransform.GetComponentsInChildren<HitTurret>().Single();
		Assert.Same(turret.transform, hit.turret);
		Assert.Equal(1f, hit.transform.position.y, 3);
	}
	
	[Fact]
	public void GrenadeDamagesAnEnemyBaseAndExplodesAroundIt()
	{
		EnemyBase enemyBase = null;
		Health near = null;
		Load(() =>
		{
			GameObject go = Target("EnemyBase", 1, "EnemyBulletCollider");
			go.Life(100);
			enemyBase = go.AddComponent<EnemyBase>();
			near = Scene.Make("Crate", 2, 0, 0).Life(10);
		}, withExplosion: true);
		
		Hit(enemyBase.gameObject);
		
		// Besides its hit share, the base loses 1 more from the explosion the bullet spawns, as
		// does the crate 2 away.
		Assert.Equal(100f - 100f / GameInformation.GRENADE_HITFORCE - 1f, enemyBase.health.hitPoint, 3);
		Assert.Equal(10f - 1f, near.hitPoint, 3);
	}
	
	[Theory]
	[InlineData("SoldierPoint", 99, 100)]
	[InlineData("EnemyPoint", 100, 99)]
	public void HelicopterLayerDamagesAirStrikeOrHelicopterByShooter(string shooter, float airStrikeLeft, float helicopterLeft)
	{
		AirStrike airStrike = null;
		EnemyHelicopter helicopter = null;
		Load(() =>
		{
			GameObject strike = Target("AirStrike", 1, layer: "Helicopter");
			strike.Life(100);
			airStrike = strike.AddComponent<AirStrike>();
			GameObject heli = Target("Heli", 1, layer: "Helicopter");
			heli.Life(100);
			helicopter = heli.AddComponent<EnemyHelicopter>();
		});
		// The shooter's name sets the side: SoldierPoint hurts only the air strike and EnemyPoint
		// only the helicopter, by 1 each.
		bullet.shooter.name = shooter;
		
		Hit(airStrike.gameObject);
		bullet.isCollided = false;
		Hit(helicopter.gameObject);
		
		Assert.Equal(airStrikeLeft, airStrike.GetComponent<Health>().hitPoint);
		Assert.Equal(helicopterLeft, helicopter.GetComponent<Health>().hitPoint);
	}
	
	[Theory]
	[InlineData("Default", 1f)]
	[InlineData("DestroyableBuilding", 1.5f)]
	[InlineData("Vehicle", 3f)]
	public void SceneryHitExplodesWithTheLayersForce(string layer, float damage)
	{
		GameObject wall = null;
		Health near = null;
		Load(() =>
		{
			wall = Target("Wall", 0, layer: layer);
			near = Scene.Make("Crate", 1, 0, 0).Life(10);
		}, withExplosion: true);
		
		Hit(wall);
		
		// The wall's layer sets the explosion damage to the crate 1 away: 1 for Default, 1.5 for
		// DestroyableBuilding and 3 for Vehicle.
		Assert.Equal(10f - damage, near.hitPoint, 3);
	}
	
	[Theory]
	[InlineData(LevelSettings.LevelType.Normal, "", "GroundParticle")]
	[InlineData(LevelSettings.LevelType.Winter, "", "SnowParticle")]
	[InlineData(LevelSettings.LevelType.Winter, "DestroyableBox", "BoardParticle")]
	[InlineData(LevelSettings.LevelType.Normal, "DestroyableBarrel", "MetalParticle")]
	[InlineData(LevelSettings.LevelType.Normal, "DestroyableFence", "OtherParticle")]
	[InlineData(LevelSettings.LevelType.Normal, "Target", "OtherParticle")]
	[InlineData(LevelSettings.LevelType.Normal, "DestroyableIce", "MetalParticle")]
	[InlineData(LevelSettings.LevelType.Normal, "BrokenIce", "")]
	public void TheSurfaceAndLevelTypePickTheParticleMovedToTheHit(LevelSettings.LevelType levelType, string surface, string expected)
	{
		GameObject wall = null;
		Load(() =>
		{
			wall = Target("Wall", 0, tag: "Ground");
			if (surface == "DestroyableBox") wall.AddComponent<DestroyableBox>();
			if (surface == "DestroyableBarrel") wall.AddComponent<DestroyableBarrel>();
			if (surface == "DestroyableFence") wall.AddComponent<DestroyableFence>();
			if (surface == "Target") wall.AddComponent<Target>();
			if (surface == "DestroyableIce") wall.AddComponent<DestroyableIce>();
			if (surface == "BrokenIce") wall.AddComponent<DestroyableIce>().isBroken = true;
			bullet.hitBoardParticle = Scene.Make("BoardParticle", 50, 0, 0).transform;
			bullet.hitMetalParticle = Scene.Make("MetalParticle", 50, 0, 0).transform;
			bullet.hitOtherParticle = Scene.Make("OtherParticle", 50, 0, 0).transform;
			bullet.transform.position = new Vector3(2, 3, 4);
		}, levelType);
		
		Hit(wall);
		
		// The bullet sits at (2, 3, 4) and every particle starts at x 50, so the ones at x 2 are
		// those moved to the hit; a broken ice surface moves none.
		string[] moved = new[] { ground, snow, bullet.hitBoardParticle, bullet.hitMetalParticle, bullet.hitOtherParticle }.Where(p => p.position.x == 2).Select(p => p.name).ToArray();
		Assert.Equal(expected == "" ? new string[0] : new[] { expected }, moved);
	}
	
	[Fact]
	public void RandomParticleSurfaceCreatesOneOfItsParticles()
	{
		GameObject wall = null;
		Load(() =>
		{
			wall = Target("Wall", 0);
			GameObject chip = Scene.Make("Chip");
			PlayerLoop.MakeAsset(chip);
			wall.AddComponent<RandomParticle>().particles = new[] { chip.transform };
		});
		
		Hit(wall);
		
		// A RandomParticle surface makes a clone of one of its particles.
		Assert.NotNull(GameObject.Find("Chip(Clone)"));
	}
	
	[Theory]
	[InlineData("Character", "CharacterEnemy", 0, 3f, true)]
	[InlineData("Character", "CharacterEnemyGuard", 0, 120f, true)]
	[InlineData("Character", "Civilian", 0, 1f, false)]
	[InlineData("Character", "CharacterEnemySniper", 100, 5f, true)]
	[InlineData("InvisibleWall", "CharacterEnemy", 0, 1f, false)]
	[InlineData("Civilian", "CharacterEnemy", 0, 1f, false)]
	public void DeadOrSpecialCharactersWallsAndCiviliansOnlyRemoveTheBullet(string layer, string animalLayer, float hitPoint, float seconds, bool vomits)
	{
		GameObject spot = null;
		Health near = null;
		Load(() =>
		{
			spot = Target("Spot", 0, "Character", layer);
			HitSpotCharacter hsc = spot.AddComponent<HitSpotCharacter>();
			hsc.animal = Scene.Make("Animal", layer: animalLayer);
			hsc.health = spot.Life(hitPoint);
			near = Scene.Make("Crate", 1, 0, 0).Life(10);
		});
		
		Hit(spot);
		Hit(spot);
		// Each row gives the spot's layer, the animal's layer, its hit points and the seconds the
		// bullet lives; it must still exist 0.1 before that time and be gone 0.1 after.
		PlayerLoop.Run(seconds - 0.1f);
		Assert.True(bullet);
		PlayerLoop.Run(0.2f);
		
		Assert.False(bullet);
		// Only rows marked vomits take VOMIT_HITFORCE off the crate 1 away.
		Assert.Equal(vomits ? 10f - GameInformation.VOMIT_HITFORCE : 10f, near.hitPoint);
	}
	
	[Fact]
	public void BulletStorageTellsEveryPooledBulletItsStorage()
	{
		BulletStorage storage = null;
		Load(() =>
		{
			storage = Scene.Make("BulletStorage").AddComponent<BulletStorage>();
			storage.enemyBullets = new[] { Scene.Make("EnemyBullet") };
			storage.soldierBullets = new[] { Scene.Make("SoldierBullet1"), Scene.Make("SoldierBullet2") };
			foreach (GameObject go in storage.enemyBullets.Concat(storage.soldierBullets))
				go.AddComponent<DestroyBullet>();
		});
		
		// On load, BulletStorage hands itself to the DestroyBullet of every pooled bullet, enemy
		// and soldier alike.
		Assert.Same(storage, storage.enemyBullets[0].GetComponent<DestroyBullet>().enemyBulletStorage);
		Assert.All(storage.soldierBullets, go => Assert.Same(storage, go.GetComponent<DestroyBullet>().soldierBulletStorage));
	}
}
