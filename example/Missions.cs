/*
 * Builds the mission scenes: a swap point that a soldier enters, a prisoner group activated twice,
 * and the zombie score screen shown twice with different scores. Each scene loads its objects
 * through PlayerLoop.LoadScene and then drives the scripts with trigger messages, direct calls and
 * runs of time, printing the state they leave. The score screen reads the last game's results from
 * Register.instance and the best score from PlayerPrefs, so both are set before the screen is
 * switched on.
 */
using System;
using UnityEngine;

/// <summary>
/// The swap point, freed prisoners and zombie score screen jobs' scenes.
/// </summary>
public static partial class Program
{
	private static void SwapPointScene()
	{
		SwapPoint point = null;
		Collider soldier = null;
		PlayerLoop.LoadScene(() =>
		{
			// Its static instance is read at the end of the scene for the assignment's
			// hitPointTag.
			Scene.Make("AssignmentCheck").AddComponent<AssigmentSuccessfulCheck>();
			point = Scene.Make("SwapPoint", parent: Scene.Make("Bridge", tag: "BridgeAssignmentPoint").transform).AddComponent<SwapPoint>();
			point.ring = Scene.Make("Ring", parent: point.transform).transform;
			Scene.Make("RingParticle", parent: point.ring).AddComponent<ParticleEmitter>();
			GameObject go = Scene.Make("Soldier", layer: "Soldier");
			Scene.Life(go, 100);
			go.AddComponent<CharacterSoldier>();
			soldier = go.AddComponent<Collider>();
		});
		Console.WriteLine("0.0 s: the soldier enters before the point has started");
		// The first entry comes at 0 s; 2.1 s later the soldier enters twice, and 1.1 s after
		// that, at 3.2 s, hitPointTag is read once more.
		point.SendMessage("OnTriggerEnter", soldier);
		PlayerLoop.Run(2.1f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: the soldier enters twice");
		point.SendMessage("OnTriggerEnter", soldier);
		point.SendMessage("OnTriggerEnter", soldier);
		Console.WriteLine("assignment point hit: '" + AssigmentSuccessfulCheck.instance.assignment.hitPointTag + "'");
		PlayerLoop.Run(1.1f);
		Console.WriteLine(Time.time.ToString("0.0") + " s: assignment point hit: '" + AssigmentSuccessfulCheck.instance.assignment.hitPointTag + "'");
	}
	
	private static void PrisonerScene()
	{
		PrisonerActivate prisoners = null;
		GameObject spawnPoint = null;
		PlayerLoop.LoadScene(() =>
		{
			prisoners = Scene.Make("Prisoners").AddComponent<PrisonerActivate>();
			prisoners.civilians = new[] { Scene.Make("Prisoner1"), Scene.Make("Prisoner2") };
			foreach (GameObject civilian in prisoners.civilians)
				civilian.AddComponent<CharacterCivilian>();
			spawnPoint = Scene.Make("EnemySpawnPoint");
			// The spawn point starts inactive so that what Activate does to it shows.
			spawnPoint.SetActiveRecursively(false);
			prisoners.enemySpawnPoints = new[] { spawnPoint };
		});
		for (int i = 1; i <= 2; i++)
		{
			prisoners.Activate();
			Console.WriteLine("Activate " + i + ": " + string.Join(", ", Array.ConvertAll(prisoners.civilians, c => c.name + (c.GetComponent<CharacterCivilian>().isCivilianStarted ? " started" : " waits"))) + ", spawn point " + (spawnPoint.activeSelf ? "active" : "inactive"));
			// Switched off again after each print, so the second Activate shows whether it
			// switches the spawn point on once more.
			spawnPoint.SetActiveRecursively(false);
		}
	}
	
	private static void ZombieDebriefScene(int score)
	{
		// The stored best is reset to 100 before every load, so both runs compare with 100: 120 is
		// above it and 80 below it.
		PlayerPrefs.SetInt("HighScore", 100);
		ZombieDebrief debrief = null;
		GameObject root = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Register").AddComponent<Register>();
			Scene.Make("LevelSwitch").AddComponent<LevelSwitch>();
			root = Scene.Make("ZombieDebrief");
			debrief = root.AddComponent<ZombieDebrief>();
			root.AddComponent<TweenPosition>();
			debrief.objectRoot = Scene.Make("Panel", parent: root.transform).transform;
			Transform[] labels = new Transform[4];
			string[] names = { "Score", "HighScore", "Wave", "Time" };
			for (int i = 0; i < 4; i++)
			{
				// Labels stand 40 apart downward, at y = 0, -40, -80 and -120 under the panel;
				// each tween runs from x = -300 on its own row to where the label stands, in 0.5
				// s.
				labels[i] = Scene.Make(names[i] + "Label", 0, -40 * i, 0, debrief.objectRoot).transform;
				labels[i].gameObject.AddComponent<UILabel>();
				TweenPosition tween = labels[i].gameObject.AddComponent<TweenPosition>();
				tween.from = new Vector3(-300, -40 * i, 0);
				tween.to = labels[i].localPosition;
				tween.duration = 0.5f;
			}
			debrief.score = labels[0];
			debrief.highScore = labels[1];
			debrief.waveText = labels[2];
			debrief.timeText = labels[3];
			debrief.newHighScoreText = Scene.Make("NewHighScoreText", parent: root.transform).transform;
			debrief.newHighScoreImage = Scene.Make("NewHighScoreImage", parent: root.transform).transform;
			// The whole screen is off at the end of the load and switched on only after Register
			// holds the game's results, so its scripts find them there when it turns on.
			root.SetActiveRecursively(false);
		});
		Console.WriteLine("the game ends: score " + score + " after a best of " + PlayerPrefs.GetInt("HighScore", 0) + ", wave 7 at 03:10");
		Register.instance.LastScore = score;
		Register.instance.LastWave = 7;
		Register.instance.LastTime = "03:10";
		Register.instance.LastXP = 40;
		root.SetActiveRecursively(true);
		foreach (Transform label in new[] { debrief.score, debrief.highScore, debrief.waveText, debrief.timeText })
			Console.WriteLine("  " + label.name + ": " + label.GetComponent<UILabel>().text);
		Console.WriteLine("  new high score marks " + (debrief.newHighScoreText.gameObject.activeSelf ? "on" : "off") + ", panel " + (debrief.objectRoot.gameObject.activeSelf ? "shown" : "hidden"));
		// The panel is switched on, and three 0.25 s runs sample the tweens halfway, at their end
		// and past it.
		debrief.objectRoot.gameObject.SetActiveRecursively(true);
		for (int i = 0; i < 3; i++)
		{
			PlayerLoop.Run(0.25f);
			Console.WriteLine("  " + Time.time.ToString("0.00") + " s: score label at " + debrief.score.localPosition + ", time label at " + debrief.timeText.localPosition);
		}
	}
	
	private static void ZombieDebriefScenes()
	{
		// Launch follows the 120 run and Replay the 80 run; each finds the ZombieDebrief of the
		// scene just loaded through FindObjectOfType.
		ZombieDebriefScene(120);
		Console.WriteLine("Launch:");
		(UnityEngine.Object.FindObjectOfType(typeof(ZombieDebrief)) as ZombieDebrief).Launch();
		Console.WriteLine("  saved high score " + PlayerPrefs.GetInt("HighScore", 0));
		ZombieDebriefScene(80);
		Console.WriteLine("Replay:");
		(UnityEngine.Object.FindObjectOfType(typeof(ZombieDebrief)) as ZombieDebrief).Replay();
		Console.WriteLine("  XP " + Register.instance.LastXP + ", saved high score " + PlayerPrefs.GetInt("HighScore", 0));
	}
}
