/*
 * Builds the bullet scenes: BulletLevel lays out the level objects and prefabs that every scene
 * needs, Bullet and Contact place bullets and colliders, and each scene loads them through
 * PlayerLoop.LoadScene, runs time and prints the targets' state. Fly takes the place of the
 * physics engine by sending OnTriggerEnter to each bullet that comes within 5 units of a collider.
 * The four static transforms are shared state: BulletLevel sets them and Bullet reads them, so
 * BulletLevel must run in a scene's load before any Bullet call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The bullet jobs' scenes: a soldier's point that fires bullets along +x at 600 (10 units a
/// fixed step) and the targets they meet.
/// </summary>
public static partial class Program
{
	/// <summary>
	/// Set by BulletLevel and given to every bullet as its shooter; null until BulletLevel has run.
	/// </summary>
	private static Transform soldierPoint;
	/// <summary>
	/// The explosion asset with its scaled FiringRadius child; only the grenade scenes pass it to
	/// Bullet, other bullets keep a null explosion.
	/// </summary>
	private static Transform grenadeExplosion;
	/// <summary>
	/// A plain scene object, not made an asset, so SceneryScene can print where it ended up and
	/// whether it still has a parent.
	/// </summary>
	private static Transform snowParticle;
	/// <summary>
	/// An asset carrying HitTurret; TurretScene lists the HitTurret components found under the
	/// turret after the hit.
	/// </summary>
	private static Transform metalParticle;
	
	/// <summary>
	/// The level with its settings, sounds, bullet storage, area damage and camera, and the
	/// soldier's bullet prefab with a grenade-style explosion of radius 4.
	/// </summary>
	private static void BulletLevel(LevelSettings.LevelType levelType)
	{
		// The camera sits at (0, 20, -20) and carries the MainCamera tag, the tag Unity's
		// Camera.main looks for.
		Scene.Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
		Scene.Make("Settings", tag: "LevelSettings").AddComponent<LevelSettings>().levelType = levelType;
		Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
		SoundsTransform sounds = Scene.Make("Sounds").AddComponent<SoundsTransform>();
		sounds.soldiersBulletAudio = Scene.Make("SoldiersBulletAudio").AddComponent<AudioSource>().transform;
		sounds.enemiesBulletAudio = Scene.Make("EnemiesBulletAudio").AddComponent<AudioSource>().transform;
		Scene.Make("MyTransform").AddComponent<MyTransform>().soundsTransform = sounds;
		// The storage hangs under a Root object and gets two soldier and four enemy bullet
		// objects, plain named objects with no scripts on them.
		SoldierStorage storage = Scene.Make("SoldierStorage", parent: Scene.Make("Root").transform).AddComponent<SoldierStorage>();
		storage.soldierBullets = new[] { Scene.Make("SoldierBullet"), Scene.Make("SoldierGrenade") };
		storage.enemyBullets = new[] { Scene.Make("EnemyBullet"), Scene.Make("EnemyRocket"), Scene.Make("EnemyGrenade"), Scene.Make("EnemyShell") };
		soldierPoint = Scene.Make("SoldierPoint", tag: "SoldierPoint").transform;
		
		GameObject explosion = Scene.Make("Explosion");
		// The Radius child's x scale of 8 is set before MakeAsset, so it is already part of the
		// explosion when that becomes an asset.
		Scene.Make("Radius", parent: explosion.transform).AddComponent<FiringRadius>().transform.localScale = new Vector3(8, 1, 1);
		PlayerLoop.MakeAsset(explosion);
		grenadeExplosion = explosion.transform;
		snowParticle = Scene.Make("SnowParticle").transform;
		metalParticle = Scene.Make("MetalParticle").transform;
		// HitTurret is added before MakeAsset so the asset holds it.
		metalParticle.gameObject.AddComponent<HitTurret>();
		PlayerLoop.MakeAsset(metalParticle.gameObject);
	}
	
	/// <summary>
	/// A soldier's bullet of the pool, flying from the soldier's point along +x.
	/// </summary>
	private static BulletHit Bullet(float z, Transform explosionPrefab = null)
	{
		// Each bullet starts at x = 0, y = 0 on the given z, so a scene lines a bullet up with a
		// target by giving it the target's z; bulletPrefab then points at the bullet itself rather
		// than at a separate asset.
		BulletHit bullet = Scene.Make("SoldierBullet", 0, 0, z).AddComponent<BulletHit>();
		bullet.bulletPrefab = bullet.transform;
		bullet.isMoving = true;
		bullet.speed = 600;
		bullet.hitForce = 30;
		bullet.shooter = soldierPoint;
		// RemovedBulletScene checks the bullets once a second after their hits, against this wait
		// of 1.
		bullet.waitTimeToDestroyBullet = 1;
		// Left null unless the caller passes grenadeExplosion, as GrenadeScene and SceneryScene
		// do.
		bullet.explosionPrefab = explosionPrefab;
		bullet.bulletAudioClips = new[] { new AudioClip { name = "rifle-shot" } };
		bullet.hitSnowParticle = snowParticle;
		bullet.hitMetalParticle = metalParticle;
		return bullet;
	}
	
	/// <summary>
	/// Places a named object with a Collider at (x, 0, z) with the given tag and layer; Fly hands a
	/// bullet only the collider, so the tag and layer set here are all the scene says about what
	/// was met.
	/// </summary>
	private static GameObject Contact(string name, float x, float z, string tag, string layer = "Default")
	{
		GameObject go = Scene.Make(name, x, 0, z, tag: tag, layer: layer);
		go.AddComponent<Collider>();
		return go;
	}
	
	/// <summary>
	/// Runs frames for the given seconds, and gives each bullet its trigger contact with each
	/// collider that it comes within half a step of, once, as physics would.
	/// </summary>
	private static void Fly(float seconds)
	{
		// Keys are the bullet's hash code joined to the collider's name, so each pair is delivered
		// once per Fly call; two colliders with the same name count as one, and the set starts
		// empty on every call.
		HashSet<string> touched = new HashSet<string>();
		// Time.time is read after each frame, so the loop ends on the first frame whose time
		// reaches end; Fly(0.2f) from 0 runs until Time.time is at least 0.2.
		float end = Time.time + seconds;
		while (Time.time < end)
		{
			// The frame runs before the test, so contacts are judged on positions after this
			// step's movement.
			PlayerLoop.Frame();
			// Every bullet is tested against every collider each frame with a 3D distance: a
			// target at (35, 0, 0) passes the 5-unit test while a bullet on z = 0 is anywhere from
			// x = 30 to x = 40.
			foreach (BulletHit bullet in UnityEngine.Object.FindObjectsOfType(typeof(BulletHit)))
				foreach (Collider collider in UnityEngine.Object.FindObjectsOfType(typeof(Collider)))
					if (Vector3.Distance(bullet.transform.position, collider.transform.position) <= 5 && touched.Add(bullet.GetHashCode() + collider.name))
					{
						Console.WriteLine(Time.time.ToString("0.00") + " s: bullet meets " + collider.name);
						// SendMessage calls the bullet's OnTriggerEnter with the collider as its
						// argument, as the physics engine would on entering a trigger.
						bullet.SendMessage("OnTriggerEnter", collider);
					}
		}
	}
	
	/// <summary>
	/// A character target: a Contact tagged SoldierBulletCollider on the Character layer, given
	/// hitPoint health by Scene.Life before the character script T is added.
	/// </summary>
	private static CharacterBase Soldier<T>(string name, float x, float z, float hitPoint) where T : CharacterBase, new()
	{
		GameObject go = Contact(name, x, z, "SoldierBulletCollider", "Character");
		Scene.Life(go, hitPoint);
		return go.AddComponent<T>();
	}
	
	/// <summary>
	/// Loads a level with one bullet on z = 0 and no targets, then prints its position after each
	/// of three frames.
	/// </summary>
	private static void FlightScene()
	{
		// Filled in by the load callback, so it is read only after LoadScene returns; every scene
		// below keeps to this pattern.
		BulletHit bullet = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Normal);
			bullet = Bullet(0);
		});
		for (int i = 0; i < 3; i++)
		{
			PlayerLoop.Frame();
			Console.WriteLine("step " + (i + 1) + ": bullet at " + bullet.transform.position);
		}
	}
	
	/// <summary>
	/// Three character types stand at x = 35 on z = 0, 10 and 20, each with its own bullet on its
	/// z; only the plain Enemy gets a HitSpotCharacter, so the blood count printed at the end
	/// concerns that one.
	/// </summary>
	private static void EnemySoldierScene()
	{
		CharacterBase[] enemies = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Normal);
			enemies = new[] { Soldier<CharacterEnemy>("Enemy", 35, 0, 100), Soldier<CharacterEnemySniper>("Sniper", 35, 10, 100), Soldier<CharacterEnemySuicide>("Bomber", 35, 20, 100) };
			GameObject blood = Scene.Make("Blood");
			blood.AddComponent<HitCharacter>();
			PlayerLoop.MakeAsset(blood);
			// The hit spot shares the enemy's Health, uses the blood asset as its hit particle and
			// takes the enemy's own transform as its body.
			HitSpotCharacter spot = enemies[0].gameObject.AddComponent<HitSpotCharacter>();
			spot.animal = spot.gameObject;
			spot.health = enemies[0].health;
			spot.hitParticle = blood.transform;
			spot.bodyTransform = spot.bodyRoot = spot.transform;
			foreach (CharacterBase enemy in enemies)
				Bullet(enemy.transform.position.z);
		});
		Fly(0.2f);
		// The facing printed is the world direction of local +z, which shows whether a hit turned
		// the character.
		foreach (CharacterBase enemy in enemies)
			Console.WriteLine(enemy.name + ": " + enemy.health.hitPoint + " hit points" + (enemy.isKilled ? ", killed" : "") + ", facing " + enemy.transform.TransformDirection(Vector3.forward));
		Console.WriteLine("blood on Enemy: " + enemies[0].GetComponentsInChildren<HitCharacter>().Length);
	}
	
	/// <summary>
	/// The turret is tagged SoldierBulletCollider but stays on the Default layer, and its top is a
	/// child carrying TurretEnemyTurret.
	/// </summary>
	private static void TurretScene()
	{
		Turret turret = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Normal);
			GameObject go = Contact("Turret", 35, 0, "SoldierBulletCollider");
			Scene.Life(go, 100);
			turret = go.AddComponent<Turret>();
			turret.turretTransform = Scene.Make("TurretTop", 0, 2, 0, go.transform).transform;
			turret.turretTransform.gameObject.AddComponent<TurretEnemyTurret>();
			Bullet(0);
		});
		Fly(0.2f);
		Console.WriteLine("Turret: " + turret.health.hitPoint + " of " + turret.health.maxHitPoint + " hit points (BULLET_HITFORCE " + GameInformation.BULLET_HITFORCE + ")");
		// Each HitTurret found under the turret is listed with its parent and the turret its
		// turret field points to.
		foreach (HitTurret hit in turret.GetComponentsInChildren<HitTurret>())
			Console.WriteLine(hit.name + " under " + hit.transform.parent.name + ", turret " + hit.turret.name);
	}
	
	/// <summary>
	/// Grenade bullets carrying grenadeExplosion meet an EnemyBase tagged EnemyBulletCollider with
	/// 200 health on z = 0 and an untagged AirStrike on the Helicopter layer with 3 health on z =
	/// 20.
	/// </summary>
	private static void GrenadeScene()
	{
		EnemyBase enemyBase = null;
		AirStrike airStrike = null;
		CharacterBase enemy = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Normal);
			GameObject go = Contact("EnemyBase", 35, 0, "EnemyBulletCollider");
			Scene.Life(go, 200);
			enemyBase = go.AddComponent<EnemyBase>();
			// The guard at (32, 0, 3) is √(2² + 3²) ≈ 3.6 from the point (30, 0, 0), so it also
			// passes Fly's 5-unit test while the z = 0 bullet is anywhere from x = 28 to 36.
			enemy = Soldier<CharacterEnemy>("GuardBesideTheBase", 32, 3, 100);
			go = Contact("AirStrike", 35, 20, "Untagged", "Helicopter");
			Scene.Life(go, 3);
			airStrike = go.AddComponent<AirStrike>();
			Bullet(0, grenadeExplosion);
			Bullet(20, grenadeExplosion);
		});
		Fly(0.2f);
		Console.WriteLine("EnemyBase: " + enemyBase.health.hitPoint + " of 200 hit points (GRENADE_HITFORCE " + GameInformation.GRENADE_HITFORCE + ")");
		Console.WriteLine("GuardBesideTheBase (area damage): " + enemy.health.hitPoint + " hit points");
		Console.WriteLine("AirStrike: " + airStrike.GetComponent<Health>().hitPoint + " of 3 hit points");
	}
	
	/// <summary>
	/// A Winter level: bullets carrying grenadeExplosion meet a Ground-tagged collider on z = 0 and
	/// a DestroyableBuilding on z = 10.
	/// </summary>
	private static void SceneryScene()
	{
		Health crate = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Winter);
			Contact("Ground", 35, 0, "Ground");
			Contact("Building", 35, 10, "Untagged", "DestroyableBuilding").AddComponent<DestroyableBuilding>();
			// The crate has health but no collider, so Fly never hands it to a bullet; it lies 3
			// along x and 2 along z from the building, √13 ≈ 3.6 away.
			crate = Scene.Life(Scene.Make("Crate", 32, 0, 12), 10);
			Bullet(0, grenadeExplosion);
			Bullet(10, grenadeExplosion);
		});
		Fly(0.2f);
		Console.WriteLine("snow particle at " + snowParticle.position + (snowParticle.parent == null ? ", detached" : ""));
		Console.WriteLine("Crate beside the building: " + crate.hitPoint + " of 10 (1 x 1.5 area damage)");
	}
	
	/// <summary>
	/// One bullet meets a dead body on z = 0 and one an invisible wall on z = 10; the scene then
	/// watches whether each bullet is removed.
	/// </summary>
	private static void RemovedBulletScene()
	{
		BulletHit[] bullets = null;
		PlayerLoop.LoadScene(() =>
		{
			BulletLevel(LevelSettings.LevelType.Normal);
			GameObject body = Contact("DeadEnemy", 35, 0, "Character", "Character");
			HitSpotCharacter spot = body.AddComponent<HitSpotCharacter>();
			spot.animal = Scene.Make("DeadEnemyBody", layer: "CharacterEnemy");
			// Scene.Life(body, 0) gives the body a Health of zero; its hit spot's animal is a
			// separate object on the CharacterEnemy layer.
			spot.health = Scene.Life(body, 0);
			Contact("InvisibleWall", 35, 10, "Wall", "InvisibleWall");
			// The crate at x = 31 is 4 from the body and has no collider, so Fly never hands it to
			// a bullet.
			Scene.Life(Scene.Make("Crate", 31, 0, 0), 10);
			bullets = new[] { Bullet(0), Bullet(10) };
		});
		Fly(0.2f);
		Console.WriteLine("Crate beside the body (vomit-style area damage): " + GameObject.Find("Crate").GetComponent<Health>().hitPoint + " of 10");
		// Three 1 s runs after Fly; a destroyed Unity object reads false as a bool, so each line
		// shows whether the bullet is still there.
		for (int second = 1; second <= 3; second++)
		{
			PlayerLoop.Run(1);
			Console.WriteLine(Time.time.ToString("0.0") + " s: bullet at the body " + (bullets[0] ? "still there" : "removed") + ", bullet at the wall " + (bullets[1] ? "still there" : "removed"));
		}
	}
	
	/// <summary>
	/// No BulletLevel here: a lone BulletStorage with two enemy bullets and one soldier bullet,
	/// each carrying DestroyBullet, and one frame before their storage fields are read.
	/// </summary>
	private static void BulletStorageScene()
	{
		BulletStorage storage = null;
		PlayerLoop.LoadScene(() =>
		{
			storage = Scene.Make("BulletStorage").AddComponent<BulletStorage>();
			storage.enemyBullets = new[] { Scene.Make("EnemyBullet1"), Scene.Make("EnemyBullet2") };
			storage.soldierBullets = new[] { Scene.Make("SoldierBullet1") };
			foreach (GameObject go in storage.enemyBullets.Concat(storage.soldierBullets))
				go.AddComponent<DestroyBullet>();
		});
		PlayerLoop.Frame();
		foreach (GameObject go in storage.enemyBullets.Concat(storage.soldierBullets))
		{
			DestroyBullet db = go.GetComponent<DestroyBullet>();
			// An unset object field reads false, so "-" marks a storage the bullet did not pick
			// up.
			Console.WriteLine(go.name + ": enemy storage " + (db.enemyBulletStorage ? db.enemyBulletStorage.name : "-") + ", soldier storage " + (db.soldierBulletStorage ? db.soldierBulletStorage.name : "-"));
		}
	}
}
