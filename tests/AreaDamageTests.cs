/*
 * Tests that an AreaDamage explosive waits, explodes once and hurts less with distance, and that
 * CountAreaDamage.AreaDamage picks its targets by kind and side. Scenes are built inside
 * PlayerLoop.LoadScene, time is driven with PlayerLoop.Run, and damage is read from the Health
 * that Life adds, starting at 100.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AreaDamageTests
{
	/// <summary>
	/// An effect prefab made an asset, with a Flash emitter child whose output the first test looks
	/// for.
	/// </summary>
	private static Transform Effect(string name)
	{
		GameObject effect = Scene.Make(name);
		Scene.Make("Flash", parent: effect.transform).AddComponent<EllipsoidParticleEmitter>();
		PlayerLoop.MakeAsset(effect);
		return effect.transform;
	}
	
	private static AreaDamage Explosive(string name, float x, bool barrel = false)
	{
		GameObject go = Scene.Make(name, x, 0, 0);
		go.AddComponent<Collider>();
		go.AddComponent<Rigidbody>();
		AreaDamage areaDamage = go.AddComponent<AreaDamage>();
		areaDamage.explosionPrefab = Effect(name + "Explosion");
		areaDamage.explosionAudioClips = new[] { new AudioClip { name = "boom" } };
		areaDamage.damage = 50;
		areaDamage.damageRadius = 10;
		areaDamage.damageReductionDistance = 5;
		areaDamage.waitTimeFromFirstCollision = 1;
		if (barrel)
		{
			go.AddComponent<ExplosiveBarrel>().morphBarrelPrefab = Effect("Wreck");
			go.AddComponent<SparkParticles>().sparkBigPrefab = Effect("Sparks");
		}
		return areaDamage;
	}
	
	private static CharacterEnemy Enemy(string name, float x, Transform parent = null)
	{
		GameObject go = Scene.Make(name, x, 0, 0, parent);
		go.Life(100);
		return go.AddComponent<CharacterEnemy>();
	}
	
	[Fact]
	public void AGrenadeExplodesOnceAfterItsWaitAndDamagesLessWithDistance()
	{
		AreaDamage grenade = null, barrel = null;
		CharacterEnemy near = null, middle = null, far = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Camera", tag: "MainCamera").AddComponent<Camera>();
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			grenade = Explosive("Grenade", 0);
			grenade.setDragWhenCollision = true;
			grenade.drag = 4;
			near = Enemy("Near", 3);
			middle = Enemy("Middle", -7.5f);
			far = Enemy("Far", 12);
			barrel = Explosive("Barrel", 9, true);
			barrel.damage = 0;
		});
		
		grenade.SendMessage("OnCollisionEnter", new Collision());
		// 0.9 seconds falls just short of the 1 second wait, so nobody is hurt yet, but the drag
		// of 4 is already set.
		PlayerLoop.Run(0.9f);
		Assert.Equal(100f, near.health.hitPoint);
		Assert.Equal(4f, grenade.GetComponent<Rigidbody>().drag);
		
		// The next 0.2 seconds cross the wait; only this stretch's console output is kept and
		// checked.
		string output = Scene.Output(() => PlayerLoop.Run(0.2f));
		// A later collision or a direct Explosion call must add nothing: near ends at 50, hit
		// once.
		grenade.SendMessage("OnCollisionEnter", new Collision());
		grenade.Explosion();
		PlayerLoop.Run(0.5f);
		
		Assert.Contains("audio: boom plays at (0.0, 0.0, 0.0)", output);
		Assert.Contains("particles: Flash emits", output);
		// Near, 3 away and inside the reduction distance 5, loses the full 50; middle, 7.5 away,
		// loses 25; far, 12 away and beyond the radius 10, loses nothing.
		Assert.Equal(50f, near.health.hitPoint);
		Assert.Equal(75f, middle.health.hitPoint);
		Assert.Equal(100f, far.health.hitPoint);
		// The barrel, 9 away, explodes in turn: it turns kinematic, its collider goes off, the
		// Wreck clone becomes its child and the Sparks clone its grandchild.
		Assert.True(barrel.isExploded);
		Assert.True(barrel.GetComponent<Rigidbody>().isKinematic);
		Assert.False(barrel.GetComponent<Collider>().enabled);
		Assert.Same(barrel.transform, GameObject.Find("Wreck(Clone)").transform.parent);
		Assert.Same(barrel.transform, GameObject.Find("Sparks(Clone)").transform.parent.parent);
		PlayerLoop.Run(1f);
		Assert.False(grenade);
	}
	
	[Fact]
	public void ATriggerExplosiveWaitsForItsFirstContactOnly()
	{
		AreaDamage mine = null;
		CharacterEnemy enemy = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			mine = Explosive("Mine", 0);
			mine.useTrigger = true;
			enemy = Enemy("Enemy", 1);
		});
		
		// Plain collisions do nothing to a trigger explosive.
		mine.SendMessage("OnCollisionEnter", new Collision());
		PlayerLoop.Run(1.5f);
		Assert.Equal(100f, enemy.health.hitPoint);
		
		mine.SendMessage("OnTriggerEnter", enemy.gameObject.AddComponent<Collider>());
		PlayerLoop.Run(0.5f);
		// A second trigger contact must not bring a second blast: the enemy ends at 50.
		mine.SendMessage("OnTriggerEnter", enemy.GetComponent<Collider>());
		PlayerLoop.Run(1f);
		Assert.Equal(50f, enemy.health.hitPoint);
	}
	
	[Fact]
	public void EveryKindOfTargetInTheRadiusTakesTheDamageButTheShootersSide()
	{
		CountAreaDamage cad = null;
		Transform explosion = null, shooter = null;
		CharacterEnemy enemy = null, dead = null, own = null;
		Health vehicle = null, turret = null, enemyBase = null;
		PlayerLoop.LoadScene(() =>
		{
			cad = Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			explosion = Scene.Make("Explosion").transform;
			shooter = Scene.Make("SoldierPoint").transform;
			own = Enemy("OwnSoldier", 1, shooter);
			enemy = Enemy("Enemy", 2);
			dead = Enemy("Dead", 2);
			dead.GetComponent<Health>().hitPoint = 0;
			vehicle = Scene.Make("Tank", 0, 0, 6).Life(100);
			GameObject go = Scene.Make("Turret", 0, 0, -8);
			turret = go.Life(100);
			go.AddComponent<Turret>();
			go = Scene.Make("EnemyBase", -10, 0, 0);
			enemyBase = go.Life(100);
			go.AddComponent<EnemyBase>();
		});
		
		// With the false flag the shooter's side is spared: enemy at 2 loses 20, dead stays at 0,
		// and the shooter's child keeps 100.
		cad.AreaDamage(explosion, shooter, 10, 20, 4, 0, 0, false, CountAreaDamage.DamageType.Grenade);
		
		Assert.Equal(80f, enemy.health.hitPoint);
		Assert.Equal(0f, dead.health.hitPoint);
		Assert.Equal(100f, own.health.hitPoint);
		// The tank, 6 away, loses 20 * 4 / 6, about 13.333; the turret, 8 away, loses 20 * 2 / 6,
		// about 6.667; the base, 10 away, is untouched.
		Assert.Equal(100f - 20f * 4 / 6, vehicle.hitPoint, 3);
		Assert.Equal(100f - 20f * 2 / 6, turret.hitPoint, 3);
		Assert.Equal(100f, enemyBase.hitPoint);
		
		// With the flag true the shooter's own child is hit too, losing 2.
		cad.AreaDamage(explosion, shooter, 10, 20, 4, 0, 0, true, CountAreaDamage.DamageType.Grenade);
		Assert.Equal(98f, own.health.hitPoint);
	}
}
