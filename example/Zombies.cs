/*
 * Builds the zombie scenes: a zombie chicken that goes after the soldiers and explodes, a chicken
 * that is shot, and a zombie's vomit that hurts nearby soldiers. Each scene loads its objects
 * through PlayerLoop.LoadScene, runs time in fixed slices and prints positions and hit points.
 * Character, Effect and Report come from the explosion scenes' part of this class.
 */
using System;
using UnityEngine;

/// <summary>
/// The zombie jobs' scenes: a zombie chicken that hunts a soldier, and a zombie's vomit.
/// </summary>
public static partial class Program
{
	private static void ZombieChickenScene()
	{
		ZombieChicken chicken = null;
		Transform drop = null;
		// Made before the load so the load callback can fill its slots.
		CharacterBase[] soldiers = new CharacterBase[3];
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			Scene.Make("Mimicry").AddComponent<CalculateDistanceMimicry>();
			SceneInformation info = Scene.Make("SceneInformation").AddComponent<SceneInformation>();
			info.softMaxTargetDistance = 10;
			info.soldierPoints = new GameObject[5];
			// Soldier points at x = 14, 6 and 9, each soldier a child of its point; with
			// softMaxTargetDistance 10, the points at 6 and 9 lie within 10 of the origin and the
			// one at 14 does not.
			float[] xs = { 14, 6, 9 };
			for (int i = 0; i < 3; i++)
			{
				info.soldierPoints[i] = Scene.Make("SoldierPoint" + (i + 1), xs[i], 0, 0, tag: "SoldierPoint");
				soldiers[i] = Character<CharacterSoldier>("Soldier" + (i + 1) + "At" + xs[i], 0, 0, info.soldierPoints[i].transform);
			}
			// Two untagged CivilianSoldier points, 3 from the origin, fill the last two of the
			// five slots.
			info.soldierPoints[3] = Scene.Make("CivilianSoldier", -3, 0, 0);
			info.soldierPoints[4] = Scene.Make("CivilianSoldier", 0, 0, -3);
			
			GameObject go = Scene.Make("ZombieChicken");
			Scene.Life(go, 30);
			go.AddComponent<CharacterController>();
			go.AddComponent<Animation>();
			go.AddComponent<Locomotion>();
			go.AddComponent<Pathfinding.Seeker>();
			chicken = go.AddComponent<ZombieChicken>();
			chicken.animalType = AnimalBase.AnimalType.Chicken;
			chicken.astarSpeed = 5;
			chicken.cooldownToGetNewPath = 0.5f;
			chicken.explosionPrefab = Effect("ChickenBlast");
			chicken.explosionDamage = 40;
			chicken.explosionDamageRadius = 3;
			chicken.explosionDamageReductionDistance = 1;
			// The drop starts at (0, 0, 2) with its own controller and mover; the loop prints it
			// as hidden while it is inactive.
			drop = Scene.Make("ZombieDrop", 0, 0, 2).transform;
			drop.gameObject.AddComponent<CharacterController>();
			drop.gameObject.AddComponent<CharacterControllerMover>();
			chicken.zombieDrop = drop;
		});
		// At most 8 runs of 0.2 s, 1.6 s in all; the loop stops early once the chicken reads
		// false, that is once it has been destroyed.
		for (int i = 0; i < 8 && chicken; i++)
		{
			PlayerLoop.Run(0.2f);
			Console.WriteLine(Time.time.ToString("0.0") + " s: chicken " + (chicken ? "at " + chicken.transform.position : "gone") + ", drop " + (drop.gameObject.activeSelf ? "active at " + drop.position : "hidden"));
		}
		// One more 0.2 s run, then the drop's position and the three soldiers' hit points.
		PlayerLoop.Run(0.2f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: drop at " + drop.position);
		Report(soldiers);
		
		// A second load for the shot chicken: no CharacterController or Animation, a Feathers
		// asset with HitAnimalParticle as its hit particle, and a shooter 15 away at (15, 0, 0).
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("Mimicry").AddComponent<CalculateDistanceMimicry>();
			SceneInformation info = Scene.Make("SceneInformation").AddComponent<SceneInformation>();
			info.soldierPoints = new[] { Scene.Make("CivilianSoldier"), Scene.Make("CivilianSoldier") };
			GameObject go = Scene.Make("ZombieChicken");
			Scene.Life(go, 30);
			go.AddComponent<Locomotion>();
			go.AddComponent<Pathfinding.Seeker>();
			chicken = go.AddComponent<ZombieChicken>();
			chicken.hitParticlePrefab = Scene.Make("Feathers").transform;
			chicken.hitParticlePrefab.gameObject.AddComponent<HitAnimalParticle>();
			PlayerLoop.MakeAsset(chicken.hitParticlePrefab.gameObject);
			Scene.Make("Shooter", 15, 0, 0);
		});
		PlayerLoop.Frame();
		// After one frame HitAnimal is called directly with force 10 from the shooter as a bullet;
		// the count of HitAnimalParticle under the chicken shows whether a particle was attached
		// to it.
		chicken.HitAnimal(10, GameObject.Find("Shooter").transform, true, CountAreaDamage.DamageType.Bullet);
		Console.WriteLine("a shot of force 10 from 15 units away: the chicken has " + chicken.hitPoint + " of 30 hit points, " + chicken.GetComponentsInChildren<HitAnimalParticle>().Length + " hit particle on it");
	}
	
	/// <summary>
	/// Soldiers stand 1 and 3 along z from the origin, against a vomit hitDistance of 2.
	/// </summary>
	private static void VomitScene()
	{
		CharacterBase[] soldiers = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("AudioClips").AddComponent<AudioSource>().gameObject.AddComponent<AudioClips>();
			CharacterEnemyCharge zombie = Scene.Make("VomitZombie").AddComponent<CharacterEnemyCharge>();
			zombie.audio1.FMODEVENT = new AudioClip { name = "soldier-retches" };
			CountVomitDamage vomit = Scene.Make("Vomit").AddComponent<CountVomitDamage>();
			vomit.SetCharacterEnemyCharge(zombie);
			vomit.hitDistance = 2;
			vomit.hitForceFactor = 5;
			vomit.cooldown = 1;
			soldiers = new[] { Character<CharacterSoldier>("SoldierAt1", 0, 1), Character<CharacterSoldier>("SoldierAt3", 0, 3) };
			foreach (CharacterBase soldier in soldiers)
				soldier.tag = "Soldier";
		});
		for (int i = 0; i < 4; i++)
		{
			// The first run is 0.02 s and the rest 1 s each, the vomit's cooldown, so reports come
			// at about 0.02, 1.02, 2.02 and 3.02 s.
			PlayerLoop.Run(i == 0 ? 0.02f : 1);
			Console.WriteLine(Time.time.ToString("0.00") + " s:");
			Report(soldiers);
		}
	}
}
