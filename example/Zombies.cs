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
		CharacterBase[] soldiers = new CharacterBase[3];
		PlayerLoop.LoadScene(() =>
		{
			Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
			Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			Make("Mimicry").AddComponent<CalculateDistanceMimicry>();
			SceneInformation info = Make("SceneInformation").AddComponent<SceneInformation>();
			info.softMaxTargetDistance = 10;
			info.soldierPoints = new GameObject[5];
			float[] xs = { 14, 6, 9 };
			for (int i = 0; i < 3; i++)
			{
				info.soldierPoints[i] = Make("SoldierPoint" + (i + 1), xs[i], 0, 0, tag: "SoldierPoint");
				soldiers[i] = Character<CharacterSoldier>("Soldier" + (i + 1) + "At" + xs[i], 0, 0, info.soldierPoints[i].transform);
			}
			info.soldierPoints[3] = Make("CivilianSoldier", -3, 0, 0);
			info.soldierPoints[4] = Make("CivilianSoldier", 0, 0, -3);
			
			GameObject go = Make("ZombieChicken");
			Life(go, 30);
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
			drop = Make("ZombieDrop", 0, 0, 2).transform;
			drop.gameObject.AddComponent<CharacterController>();
			drop.gameObject.AddComponent<CharacterControllerMover>();
			chicken.zombieDrop = drop;
		});
		for (int i = 0; i < 8 && chicken; i++)
		{
			PlayerLoop.Run(0.2f);
			Console.WriteLine(Time.time.ToString("0.0") + " s: chicken " + (chicken ? "at " + chicken.transform.position : "gone") + ", drop " + (drop.gameObject.activeSelf ? "active at " + drop.position : "hidden"));
		}
		PlayerLoop.Run(0.2f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: drop at " + drop.position);
		Report(soldiers);
		
		PlayerLoop.LoadScene(() =>
		{
			Make("Camera", 0, 20, -20, tag: "MainCamera").AddComponent<Camera>();
			Make("Mimicry").AddComponent<CalculateDistanceMimicry>();
			SceneInformation info = Make("SceneInformation").AddComponent<SceneInformation>();
			info.soldierPoints = new[] { Make("CivilianSoldier"), Make("CivilianSoldier") };
			GameObject go = Make("ZombieChicken");
			Life(go, 30);
			go.AddComponent<Locomotion>();
			go.AddComponent<Pathfinding.Seeker>();
			chicken = go.AddComponent<ZombieChicken>();
			chicken.hitParticlePrefab = Make("Feathers").transform;
			chicken.hitParticlePrefab.gameObject.AddComponent<HitAnimalParticle>();
			PlayerLoop.MakeAsset(chicken.hitParticlePrefab.gameObject);
			Make("Shooter", 15, 0, 0);
		});
		PlayerLoop.Frame();
		chicken.HitAnimal(10, GameObject.Find("Shooter").transform, true, CountAreaDamage.DamageType.Bullet);
		Console.WriteLine("a shot of force 10 from 15 units away: the chicken has " + chicken.hitPoint + " of 30 hit points, " + chicken.GetComponentsInChildren<HitAnimalParticle>().Length + " hit particle on it");
	}
	
	private static void VomitScene()
	{
		CharacterBase[] soldiers = null;
		PlayerLoop.LoadScene(() =>
		{
			Make("AudioClips").AddComponent<AudioSource>().gameObject.AddComponent<AudioClips>();
			CharacterEnemyCharge zombie = Make("VomitZombie").AddComponent<CharacterEnemyCharge>();
			zombie.audio1.FMODEVENT = new AudioClip { name = "soldier-retches" };
			CountVomitDamage vomit = Make("Vomit").AddComponent<CountVomitDamage>();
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
			PlayerLoop.Run(i == 0 ? 0.02f : 1);
			Console.WriteLine(Time.time.ToString("0.00") + " s:");
			Report(soldiers);
		}
	}
}
