/*
 * Runs a zombie chicken and a zombie's vomit in built scenes and checks whom they target and hurt,
 * and when. The civilians field sets how many extra points or soldiers each loader makes. xUnit
 * builds a new class instance per test, so a change in one test does not carry over to the next.
 */
using UnityEngine;
using Xunit;

public class ZombieTests
{
	private ZombieChicken chicken;
	private CharacterSoldier[] soldiers;
	private Transform drop;
	private int civilians = 2;
	
	/// <summary>
	/// Soldier points in this order: a soldier at each given x (z 0), then the civilians'
	/// CivilianSoldier points beside the chicken; the chicken at the origin, its drop, and the
	/// scene's helpers.
	/// </summary>
	private void LoadChicken(params float[] soldierXs)
	{
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			Scene.Make("Mimicry").AddComponent<CalculateDistanceMimicry>();
			SceneInformation info = Scene.Make("SceneInformation").AddComponent<SceneInformation>();
			info.softMaxTargetDistance = 10;
			// The array holds both the tagged points and the untagged CivilianSoldier points at x
			// 1.
			info.soldierPoints = new GameObject[soldierXs.Length + civilians];
			soldiers = new CharacterSoldier[soldierXs.Length];
			for (int i = 0; i < soldierXs.Length; i++)
			{
				info.soldierPoints[i] = Scene.Make("SoldierPoint" + i, soldierXs[i], 0, 0, tag: "SoldierPoint");
				GameObject soldier = Scene.Make("Soldier" + i, parent: info.soldierPoints[i].transform, tag: "Soldier");
				soldier.Life(100);
				soldiers[i] = soldier.AddComponent<CharacterSoldier>();
			}
			for (int i = 0; i < civilians; i++)
			{
				info.soldierPoints[soldierXs.Length + i] = Scene.Make("CivilianSoldier", 1, 0, 0);
				Scene.Make("Civilian", parent: info.soldierPoints[soldierXs.Length + i].transform).AddComponent<CharacterSoldier>();
			}
			
			GameObject go = Scene.Make("Chicken");
			go.Life(30);
			go.AddComponent<CharacterController>();
			go.AddComponent<Locomotion>();
			go.AddComponent<Pathfinding.Seeker>();
			chicken = go.AddComponent<ZombieChicken>();
			chicken.animalType = AnimalBase.AnimalType.Chicken;
			chicken.astarSpeed = 5;
			chicken.explosionPrefab = Scene.Make("ChickenBlast").transform;
			chicken.explosionDamage = 40;
			chicken.explosionDamageRadius = 3;
			chicken.explosionDamageReductionDistance = 1;
			GameObject hit = Scene.Make("Feathers");
			hit.AddComponent<HitAnimalParticle>();
			chicken.hitParticlePrefab = hit.transform;
			chicken.head = Scene.Make("Head", parent: go.transform).transform;
			PlayerLoop.MakeAsset(hit);
			PlayerLoop.MakeAsset(chicken.explosionPrefab.gameObject);
			
			// The drop waits at z 3. It should be inactive while the chicken lives, then active
			// and moved off z 3 after the blast.
			drop = Scene.Make("Drop", 0, 0, 3).transform;
			drop.gameObject.AddComponent<CharacterController>();
			drop.gameObject.AddComponent<CharacterControllerMover>();
			chicken.zombieDrop = drop;
		});
	}
	
	[Fact]
	public void TheChickenRunsToTheNearestSoldierExplodesAndReleasesItsDrop()
	{
		// With softMaxTargetDistance 10, x 6 is the nearest tagged soldier in reach. After 0.5 s
		// the chicken is past x 2 on z 0, so the civilian points at x 1 are not its goal.
		LoadChicken(20, 6, 8);
		
		PlayerLoop.Run(0.5f);
		Assert.True(chicken);
		Assert.False(drop.gameObject.activeSelf);
		Assert.True(chicken.transform.position.x > 2);
		Assert.Equal(0f, chicken.transform.position.z, 3);
		
		PlayerLoop.Run(1.5f);
		
		Assert.False(chicken);
		// The soldier at x 6 loses health, while the one at x 20 keeps 100.
		Assert.True(soldiers[1].health.hitPoint < 100);
		Assert.Equal(100f, soldiers[0].health.hitPoint);
		Assert.True(drop.gameObject.activeSelf);
		Assert.Equal(500f, drop.GetComponent<CharacterControllerMover>().move);
		Assert.NotEqual(3f, drop.position.z);
		Assert.True(GameObject.Find("ChickenBlast(Clone)"));
	}
	
	[Fact]
	public void ALevelWithoutCivilianPointsStillSendsTheChicken()
	{
		// Set before loading, so this scene has no civilian points.
		civilians = 0;
		LoadChicken(6, 20);
		
		PlayerLoop.Run(2);
		
		Assert.False(chicken);
		Assert.True(soldiers[0].health.hitPoint < 100);
	}
	
	[Fact]
	public void WithNoSoldierWithinTheSoftMaximumTheChickenStays()
	{
		// Both soldiers are beyond 10, and the civilian points at x 1 do not count, so the chicken
		// stays at x 0.
		LoadChicken(20, 15);
		
		PlayerLoop.Run(1);
		
		Assert.True(chicken);
		Assert.Equal(0f, chicken.transform.position.x);
	}
	
	[Fact]
	public void AHitTakesTheDistanceAdjustedForceShowsTheHitAndBlinks()
	{
		LoadChicken(20);
		Transform shooter = Scene.Make("Shooter", 15, 0, 0).transform;
		PlayerLoop.Frame();
		
		// The chicken starts at 30 and ends at 25, so a hit of 10 from a shooter 15 away takes 5.
		chicken.HitAnimal(10, shooter, true, CountAreaDamage.DamageType.Bullet);
		
		Assert.Equal(25f, chicken.hitPoint);
		HitAnimalParticle particle = chicken.GetComponentInChildren(typeof(HitAnimalParticle)) as HitAnimalParticle;
		// The hit particle is made as the chicken's child and holds its head.
		Assert.Same(chicken.head, particle.head);
		Assert.Equal(1.5f, particle.transform.position.y);
	}
	
	private CountVomitDamage LoadVomit(bool isStatic)
	{
		CountVomitDamage vomit = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("AudioClips").AddComponent<AudioSource>().gameObject.AddComponent<AudioClips>();
			CharacterEnemyCharge zombie = Scene.Make("Zombie").AddComponent<CharacterEnemyCharge>();
			zombie.audio1.FMODEVENT = new AudioClip { name = "retch" };
			vomit = Scene.Make("Vomit").AddComponent<CountVomitDamage>();
			vomit.SetCharacterEnemyCharge(zombie);
			vomit.isStatic = isStatic;
			vomit.hitDistance = 2;
			vomit.hitForceFactor = 5;
			vomit.cooldown = 1;
			soldiers = new CharacterSoldier[2];
			for (int i = 0; i < civilians; i++)
			{
				// Soldiers stand at z 1 and z 3, so with hitDistance 2 only the first is in reach.
				GameObject soldier = Scene.Make("Soldier" + i, 0, 0, 1 + 2 * i, tag: "Soldier");
				soldier.Life(100);
				soldiers[i] = soldier.AddComponent<CharacterSoldier>();
			}
		});
		return vomit;
	}
	
	[Fact]
	public void VomitHurtsSoldiersWithinItsDistanceEachCooldown()
	{
		LoadVomit(false);
		
		PlayerLoop.Frame();
		float afterFirstFrame = soldiers[0].health.hitPoint;
		PlayerLoop.Run(2.5f);
		
		// Each hit takes 5, as the static case's 95 shows. 2.5 s with a 1 s cooldown gives two
		// hits after the first frame, 10 in all.
		Assert.Equal(afterFirstFrame - 10, soldiers[0].health.hitPoint);
		Assert.Equal(100f, soldiers[1].health.hitPoint);
		// The hurt soldier is expected to face along -z, back toward z 0.
		Assert.Equal(-1f, soldiers[0].transform.TransformDirection(Vector3.forward).z, 3);
	}
	
	[Fact]
	public void StaticVomitHurtsOnlyOnce()
	{
		LoadVomit(true);
		
		PlayerLoop.Run(3);
		
		// Three seconds would span several cooldowns, but static vomit lands a single hit of 5.
		Assert.Equal(95f, soldiers[0].health.hitPoint);
	}
}
