/*
 * Runs one named job: the jobs table maps each name to a title and a scene method, Main picks the
 * entry named by the first argument and calls it, and the scene methods in the other parts of this
 * partial class build their objects, run frames and print results. Without an argument, or with an
 * unknown one, Main lists the jobs instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the host's part: builds one job's objects in code as a scene, runs frames, delivers the
/// contacts that physics would, and prints what the scripts did.
/// </summary>
public static partial class Program
{
	/// <summary>
	/// Each entry pairs the printed title with the scene method; the key is the name given on the
	/// command line.
	/// </summary>
	private static readonly Dictionary<string, KeyValuePair<string, Action>> jobs = new Dictionary<string, KeyValuePair<string, Action>>
	{
		{ "flight", Job("bullet flight and shot sound", FlightScene) },
		{ "enemy-soldier", Job("bullets hit an enemy soldier, a sniper and a suicide bomber", EnemySoldierScene) },
		{ "turret", Job("a bullet hits a turret", TurretScene) },
		{ "grenade", Job("grenades hit an enemy base and an air strike", GrenadeScene) },
		{ "scenery", Job("bullets hit the ground and a building in a winter level", SceneryScene) },
		{ "removed-bullet", Job("bullets hit a dead enemy and an invisible wall, and are removed", RemovedBulletScene) },
		{ "explosion", Job("a grenade explodes after its wait, and a barrel with it", ExplosionScene) },
		{ "area-damage", Job("area damage around an explosion", AreaDamageScene) },
		{ "bullet-storage", Job("bullet pool registration", BulletStorageScene) },
		{ "zombie-chicken", Job("a zombie chicken hunts a soldier and explodes; a shot chicken", ZombieChickenScene) },
		{ "vomit", Job("zombie vomit hurts the soldiers near it", VomitScene) },
		{ "vehicles", Job("vehicles start, a kill zone follows its tank, a wreck burns out", VehicleScene) },
		{ "suicide-trigger", Job("the suicide trigger kills a bomber", SuicideTriggerScene) },
		{ "swap-point", Job("a soldier reaches a swap point", SwapPointScene) },
		{ "prisoners", Job("prisoners are freed", PrisonerScene) },
		{ "shooting-target", Job("shooting target follows its target", ShootingTargetScene) },
		{ "zombie-debrief", Job("zombie score screen, a new best and then a lower score", ZombieDebriefScenes) },
	};
	
	public static int Main(string[] args)
	{
		// No argument lists the jobs and returns 0; an unknown name such as "tank" lists them and
		// returns 1; only the first argument is read.
		if (args.Length == 0 || !jobs.ContainsKey(args[0]))
		{
			Console.WriteLine("usage: dotnet run --project example -- <job>");
			foreach (var job in jobs)
				Console.WriteLine("  " + job.Key + "  " + job.Value.Key);
			return args.Length == 0 ? 0 : 1;
		}
		jobs[args[0]].Value();
		return 0;
	}
	
	private static KeyValuePair<string, Action> Job(string title, Action scene)
	{
		return new KeyValuePair<string, Action>(title, scene);
	}
	
	/// <summary>
	/// The runner is a child of a lane at x = 100 and moves 2.5 along its local z before each
	/// frame, so after the four frames its local z has grown by 2.5, 5, 7.5 and 10.
	/// </summary>
	private static void ShootingTargetScene()
	{
		Transform runner = null, board = null;
		PlayerLoop.LoadScene(() =>
		{
			Transform lane = Scene.Make("Lane", 100, 0, 0).transform;
			runner = Scene.Make("Runner", 3, 2, 0, lane).transform;
			ShootingTarget shootingTarget = Scene.Make("Board").AddComponent<ShootingTarget>();
			shootingTarget.targetToFollow = runner;
			board = shootingTarget.transform;
		});
		for (int i = 0; i < 4; i++)
		{
			runner.localPosition = runner.localPosition + new Vector3(0, 0, 2.5f);
			PlayerLoop.Frame();
			// board.parent.name needs the board to have a parent by the first print, and the board
			// is made here without one.
			Console.WriteLine("runner local " + runner.localPosition + "  board local " + board.localPosition + " under " + board.parent.name + ", world " + board.position);
		}
	}
}
