/*
 * Builds the explosion, area damage, vehicle and suicide trigger scenes. Effect and Explosive make
 * the prefabs and the exploding objects, while Character and Report place characters with 100
 * health and print their hit points. Each scene loads its objects through PlayerLoop.LoadScene,
 * then drives the scripts by sending them collision and trigger messages, calling CountAreaDamage
 * directly or running time. All positions lie on y = 0, so the distances worked out below are flat
 * ones.
 */
using System;
using UnityEngine;

/// <summary>
/// The explosion, area damage, vehicle and suicide trigger jobs' scenes.
/// </summary>
public static partial class Program
{
	/// <summary>
	/// Makes a named asset with a child "&lt;name&gt;Flash" carrying an EllipsoidParticleEmitter
	/// and returns its transform for use as a prefab; VehicleScene finds its copies by the name
	/// plus "(Clone)".
	/// </summary>
	private static Transform Effect(string name)
	{
		GameObject effect = Scene.Make(name);
		Scene.Make(name + "Flash", parent: effect.transform).AddComponent<EllipsoidParticleEmitter>();
		PlayerLoop.MakeAsset(effect);
		return effect.transform;
	}
	
	/// <summary>
	/// An exploding object at (x, 0, z) with a Collider, a Rigidbody and an AreaDamage of the given
	/// damage, radius 10 and reduction distance 5; its clip is named after it, so "Grenade" gives
	/// "grenade-blast".
	/// </summary>
	private static AreaDamage Explosive(string name, float x, float z, float damage)
	{
		GameObject go = Scene.Make(name, x, 0, z);
		go.AddComponent<Collider>();
		go.AddComponent<Rigidbody>();
		AreaDamage areaDamage = go.AddComponent<AreaDamage>();
		areaDamage.explosionPrefab = Effect(name + "Explosion");
		areaDamage.explosionAudioClips = new[] { new AudioClip { name = name.ToLower() + "-blast" } };
		areaDamage.damage = damage;
		areaDamage.damageRadius = 10;
		areaDamage.damageReductionDistance = 5;
		return areaDamage;
	}
	
	/// <summary>
	/// Health of 100 is attached by Scene.Life before the script T is added; parent is optional.
	/// </summary>
	private static CharacterBase Character<T>(string name, float x, float z, Transform parent = null) where T : CharacterBase, new()
	{
		GameObject go = Scene.Make(name, x, 0, z, parent);
		Scene.Life(go, 100);
		return go.AddComponent<T>();
	}
	
	private static void Report(params CharacterBase[] characters)
	{
		foreach (CharacterBase character in characters)
			Console.WriteLine("  " + character.name + ": " + character.health.hitPoint + " hit points");
	}
	
	/// <summary>
	/// The grenade, damage 50, is at the origin and the barrel, damage 40, at (0, 0, 9), 9 away and
	/// so inside the grenade's radius 10. The enemies stand 3, 7.5, 12 and 17 from the grenade; the
	/// last is 8 from the barrel, inside its radius, while EnemyAt12 is outside both, √(12² + 9²) =
	/// 15 from the barrel.
	/// </summary>
	private static void ExplosionScene()
	{
		AreaDamage grenade = null, barrel = null;
		CharacterBase[] enemies = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			grenade = Explosive("Grenade", 0, 0, 50);
			grenade.waitTimeFromFirstCollision = 1;
			enemies = new[] { Character<CharacterEnemy>("EnemyAt3", 3, 0), Character<CharacterEnemy>("EnemyAt7.5", -7.5f, 0), Character<CharacterEnemy>("EnemyAt12", 12, 0), Character<CharacterEnemy>("EnemyBesideTheBarrel", 0, 17) };
			barrel = Explosive("Barrel", 0, 9, 40);
			barrel.gameObject.AddComponent<ExplosiveBarrel>().morphBarrelPrefab = Scene.Make("BarrelWreck").transform;
			PlayerLoop.MakeAsset(barrel.GetComponent<ExplosiveBarrel>().morphBarrelPrefab.gameObject);
			barrel.gameObject.AddComponent<SparkParticles>().sparkBigPrefab = Effect("Sparks");
		});
		Console.WriteLine("0.0 s: the grenade lands");
		// One landing at 0 s starts the wait of 1 s; the runs then check at 0.9 s, before it ends,
		// and at 1.1 s, after it.
		grenade.SendMessage("OnCollisionEnter", new Collision());
		PlayerLoop.Run(0.9f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: not yet");
		Report(enemies);
		PlayerLoop.Run(0.2f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: exploded; it lands again");
		// A second landing after the explosion, followed by 0.5 s more, up to 1.6 s, shows whether
		// it sets anything off again.
		grenade.SendMessage("OnCollisionEnter", new Collision());
		PlayerLoop.Run(0.5f);
		Report(enemies);
		// The barrel's Rigidbody and Collider are read back to show how the barrel was left after
		// exploding.
		Console.WriteLine("  barrel exploded: " + barrel.isExploded + ", frozen: " + barrel.GetComponent<Rigidbody>().isKinematic + ", collider on: " + barrel.GetComponent<Collider>().enabled);
		// Another 1.5 s, up to 3.1 s, after which a destroyed object reads false, showing whether
		// each has been removed.
		PlayerLoop.Run(1.5f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: grenade " + (grenade ? "still there" : "removed") + ", barrel " + (barrel ? "still there" : "removed"));
	}
	
	/// <summary>
	/// Calls CountAreaDamage.AreaDamage directly, twice, with the same explosion and shooter and
	/// only smallDamageForShooter changed; the second report's hit points include the damage of
	/// both calls.
	/// </summary>
	private static void AreaDamageScene()
	{
		CountAreaDamage cad = null;
		Transform explosion = null, soldierPoint = null;
		CharacterBase[] characters = null;
		Health tank = null;
		PlayerLoop.LoadScene(() =>
		{
			cad = Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			explosion = Scene.Make("Explosion").transform;
			soldierPoint = Scene.Make("SoldierPoint").transform;
			// OwnSoldier is a child of soldierPoint, the transform passed as the shooter; the
			// enemies are named by their distance from the origin, and the tank at (0, 0, -6), 6
			// away, has 300 health and no character script.
			characters = new[] { Character<CharacterSoldier>("OwnSoldier", 1, 0, soldierPoint), Character<CharacterEnemy>("EnemyAt2", 2, 0), Character<CharacterEnemy>("EnemyAt7", 0, 7), Character<CharacterEnemy>("EnemyAt11", -11, 0) };
			tank = Scene.Life(Scene.Make("Tank", 0, 0, -6), 300);
		});
		Console.WriteLine("a soldier's grenade: damage 20, radius 10, full up to 4");
		cad.AreaDamage(explosion, soldierPoint, 10, 20, 4, 0, 0, false, CountAreaDamage.DamageType.Grenade);
		Report(characters);
		Console.WriteLine("  Tank: " + tank.hitPoint + " hit points");
		Console.WriteLine("the same with smallDamageForShooter set");
		cad.AreaDamage(explosion, soldierPoint, 10, 20, 4, 0, 0, true, CountAreaDamage.DamageType.Grenade);
		Report(characters);
	}
	
	private static void VehicleScene()
	{
		VehicleActivateTrigger trigger = null;
		GameObject tank = null;
		VehicleKillZone killZone = null;
		CharacterBase[] characters = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			// The tank sits on the Overlay2D layer and has a collider, so the kill zone can later
			// be handed the tank's own collider.
			tank = Scene.Make("Tank", layer: "Overlay2D");
			Scene.Life(tank, 100);
			tank.AddComponent<Tank>();
			tank.AddComponent<Animation>();
			tank.AddComponent<Collider>();
			GameObject technical = Scene.Make("Technical", 10, 0, 0);
			technical.AddComponent<Technical>();
			technical.AddComponent<Animation>();
			trigger = Scene.Make("VehicleTrigger").AddComponent<VehicleActivateTrigger>();
			trigger.animationString = "advance";
			trigger.vehicles = new[] { tank.transform, technical.transform };
			Scene.Make("Soldier", layer: "Soldier").AddComponent<Collider>();
			
			killZone = Scene.Make("KillZone", parent: tank.transform).AddComponent<VehicleKillZone>();
			killZone.isActive = true;
			AreaDamage areaDamage = killZone.gameObject.AddComponent<AreaDamage>();
			areaDamage.explosionPrefab = Effect("KillZoneExplosion");
			areaDamage.explosionAudioClips = new[] { new AudioClip { name = "crush" } };
			// CharacterOfLevel1 is given level 1 while the other keeps its default, so the report
			// compares both levels under the same contacts.
			characters = new[] { Character<CharacterEnemy>("CharacterOfLevel1", 0, 20), Character<CharacterEnemy>("CharacterOfLevel0", 2, 20) };
			characters[0].level = 1;
			foreach (CharacterBase character in characters)
			{
				GameObject spot = Scene.Make(character.name + "Spot", parent: character.transform, layer: "Character");
				spot.AddComponent<Collider>();
				HitSpotCharacter hsc = spot.AddComponent<HitSpotCharacter>();
				hsc.animal = character.gameObject;
				hsc.health = character.GetComponent<Health>();
			}
			
			// Its explosionTime of 1 and smokeTime of 2 are what the three checks after the kill
			// zone meets the tank straddle: at once, after 1 s and after 2 s.
			VehicleDestroyed wreck = Scene.Make("TankWreck", 30, 0, 0).AddComponent<VehicleDestroyed>();
			wreck.explosionClip = new AudioClip { name = "wreck-blast" };
			wreck.explosionPrefab = Effect("WreckExplosion");
			wreck.explosionTime = 1;
			wreck.smokePrefab = Effect("WreckSmoke");
			wreck.smokePositionYFromPivot = 3;
			wreck.smokeTime = 2;
		});
		Collider soldier = GameObject.Find("Soldier").GetComponent<Collider>();
		trigger.SendMessage("OnTriggerEnter", soldier);
		// The soldier enters the trigger twice, to show what a repeated entry does to the two
		// vehicles.
		trigger.SendMessage("OnTriggerEnter", soldier);
		// The tank is moved to z = 10 and then z = 20 and a frame runs each time; the kill zone's
		// position shows whether it follows as a child, and the characters stand at z = 20.
		for (int i = 1; i <= 2; i++)
		{
			tank.transform.position = new Vector3(0, 0, 10 * i);
			PlayerLoop.Frame();
			Console.WriteLine("tank at " + tank.transform.position + ", kill zone at " + killZone.transform.position);
			// A character has no collider of its own, so GetComponentInChildren finds its Spot's;
			// each character gets one entry per pass, two in all.
			foreach (CharacterBase character in characters)
				killZone.SendMessage("OnTriggerEnter", character.GetComponentInChildren(typeof(Collider)));
		}
		Report(characters);
		killZone.SendMessage("OnTriggerEnter", tank.GetComponent<Collider>());
		Console.WriteLine("wreck explosion " + (GameObject.Find("WreckExplosion(Clone)") ? "shown" : "gone") + ", smoke " + (GameObject.Find("WreckSmoke(Clone)") ? "shown at " + GameObject.Find("WreckSmoke(Clone)").transform.position : "gone"));
		PlayerLoop.Run(1);
		Console.WriteLine(Time.time.ToString("0.0") + " s: wreck explosion " + (GameObject.Find("WreckExplosion(Clone)") ? "shown" : "gone") + ", smoke " + (GameObject.Find("WreckSmoke(Clone)") ? "shown" : "gone"));
		PlayerLoop.Run(1);
		Console.WriteLine(Time.time.ToString("0.0") + " s: wreck explosion " + (GameObject.Find("WreckExplosion(Clone)") ? "shown" : "gone") + ", smoke " + (GameObject.Find("WreckSmoke(Clone)") ? "shown" : "gone"));
	}
	
	/// <summary>
	/// A suicide bomber and a plain enemy, both tagged Enemy with a collider, enter the trigger in
	/// turn, and each one's health and state are printed right after its own entry.
	/// </summary>
	private static void SuicideTriggerScene()
	{
		SuicideTrigger trigger = null;
		CharacterBase[] characters = null;
		PlayerLoop.LoadScene(() =>
		{
			trigger = Scene.Make("SuicideTrigger").AddComponent<SuicideTrigger>();
			characters = new[] { Character<CharacterEnemySuicide>("SuicideBomber", 0, 0), Character<CharacterEnemy>("EnemySoldier", 1, 0) };
			foreach (CharacterBase character in characters)
			{
				character.tag = "Enemy";
				character.gameObject.AddComponent<Collider>();
			}
		});
		foreach (CharacterBase character in characters)
		{
			trigger.SendMessage("OnTriggerEnter", character.GetComponent<Collider>());
			Console.WriteLine(character.name + " enters: " + character.health.hitPoint + " hit points" + (character.isKilled ? ", killed" : ""));
		}
	}
}
