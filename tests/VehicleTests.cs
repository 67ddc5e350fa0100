/*
 * Drives vehicle components by sending trigger messages and stepping frames, then checks what they
 * print, move, destroy or damage. Each test builds its objects inside PlayerLoop.LoadScene and
 * keeps them in locals the lambda captures, so the calls after loading can reach them.
 * Scene.Output gathers all printed lines into one string.
 */
using UnityEngine;
using Xunit;

public class VehicleTests
{
	[Fact]
	public void TheTriggerPlaysTheAnimationOnEveryVehicleOnce()
	{
		VehicleActivateTrigger trigger = null;
		Collider soldier = null, enemy = null;
		PlayerLoop.LoadScene(() =>
		{
			trigger = Scene.Make("Trigger").AddComponent<VehicleActivateTrigger>();
			trigger.animationString = "drive";
			GameObject tank = Scene.Make("Tank");
			tank.AddComponent<Tank>();
			tank.AddComponent<Animation>();
			GameObject technical = Scene.Make("Technical");
			technical.AddComponent<Technical>();
			technical.AddComponent<Animation>();
			// The wreck has an Animation but no Tank or Technical, and the expected text has no
			// line for it. The order Tank then Technical shows the array is walked in order, with
			// the wreck skipped.
			GameObject wreck = Scene.Make("Wreck");
			wreck.AddComponent<Animation>();
			trigger.vehicles = new[] { tank.transform, wreck.transform, technical.transform };
			soldier = Scene.Make("Soldier", layer: "Soldier").AddComponent<Collider>();
			enemy = Scene.Make("Enemy", layer: "Enemy").AddComponent<Collider>();
		});
		
		string output = Scene.Output(() =>
		{
			// The Enemy-layer collider prints nothing, and the repeated Soldier entry adds no
			// lines, so each playable vehicle gets exactly one line.
			trigger.SendMessage("OnTriggerEnter", enemy);
			trigger.SendMessage("OnTriggerEnter", soldier);
			trigger.SendMessage("OnTriggerEnter", soldier);
		});
		
		// Replace strips carriage returns so the comparison holds whichever line ending the output
		// uses.
		Assert.Equal("animation: drive plays on Tank\nanimation: drive plays on Technical\n", output.Replace("\r", ""));
	}
	
	[Fact]
	public void TheKillZoneFollowsItsTankExplodesOnItAndKillsCharactersAboveLevelZero()
	{
		VehicleKillZone killZone = null;
		AreaDamage areaDamage = null;
		GameObject tank = null, other = null;
		Health high = null, low = null;
		Collider highSpot = null, lowSpot = null;
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("CountAreaDamage").AddComponent<CountAreaDamage>();
			tank = Scene.Make("Tank", layer: "Overlay2D");
			tank.Life(100);
			tank.AddComponent<Tank>();
			tank.AddComponent<Collider>();
			other = Scene.Make("OtherTank", layer: "Overlay2D");
			other.Life(100);
			other.AddComponent<Tank>();
			other.AddComponent<Collider>();
			// The kill zone is a child of the tank, and after a frame its position must match the
			// tank's new spot (5, 0, 7).
			killZone = Scene.Make("KillZone", parent: tank.transform).AddComponent<VehicleKillZone>();
			killZone.isActive = true;
			areaDamage = killZone.gameObject.AddComponent<AreaDamage>();
			GameObject explosion = Scene.Make("Explosion");
			PlayerLoop.MakeAsset(explosion);
			areaDamage.explosionPrefab = explosion.transform;
			areaDamage.explosionAudioClips = new AudioClip[0];
			foreach (int level in new[] { 1, 0 })
			{
				// Two characters stand at x 30, level 1 first, then level 0. Each gets a hit spot
				// on the Character layer, and only that spot's Collider is sent to the kill zone.
				GameObject character = Scene.Make("Level" + level, 30, 0, 0);
				Health health = character.Life(100);
				character.AddComponent<CharacterEnemy>().level = level;
				GameObject spot = Scene.Make("Spot", parent: character.transform, layer: "Character");
				HitSpotCharacter hsc = spot.AddComponent<HitSpotCharacter>();
				hsc.animal = character;
				hsc.health = health;
				if (level == 1) { high = health; highSpot = spot.AddComponent<Collider>(); }
				else { low = health; lowSpot = spot.AddComponent<Collider>(); }
			}
		});
		
		PlayerLoop.Frame();
		tank.transform.position = new Vector3(5, 0, 7);
		PlayerLoop.Frame();
		Assert.Equal(new Vector3(5, 0, 7).ToString(), killZone.transform.position.ToString());
		
		// Another tank entering leaves isExploded false; only the zone's own tank, sent last, sets
		// it off.
		killZone.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
		Assert.False(areaDamage.isExploded);
		killZone.SendMessage("OnTriggerEnter", highSpot);
		killZone.SendMessage("OnTriggerEnter", lowSpot);
		// Level 1 drops from 100 to 0 while level 0 keeps 100, so only characters above level zero
		// are killed.
		Assert.Equal(0f, high.hitPoint);
		Assert.Equal(100f, low.hitPoint);
		killZone.SendMessage("OnTriggerEnter", tank.GetComponent<Collider>());
		Assert.True(areaDamage.isExploded);
	}
	
	[Fact]
	public void TheWreckShowsItsExplosionAndSmokeAndRemovesThemInTime()
	{
		VehicleDestroyed wreck = null, bare = null;
		// Loading is wrapped in Output too, so anything printed while the wreck starts is kept
		// with the first frame's text.
		string output = Scene.Output(() => PlayerLoop.LoadScene(() =>
		{
			wreck = Scene.Make("Wreck", 0, 0, 0).AddComponent<VehicleDestroyed>();
			wreck.explosionClip = new AudioClip { name = "tank-blast" };
			wreck.explosionPrefab = Scene.Make("Blast").transform;
			wreck.smokePrefab = Scene.Make("Smoke").transform;
			PlayerLoop.MakeAsset(wreck.explosionPrefab.gameObject);
			PlayerLoop.MakeAsset(wreck.smokePrefab.gameObject);
			wreck.explosionPositionYFromPivot = 2;
			wreck.explosionTime = 1;
			wreck.smokeTime = 3;
			bare = Scene.Make("BareWreck").AddComponent<VehicleDestroyed>();
		}));
		
		output += Scene.Output(() => PlayerLoop.Frame());
		Assert.Contains("audio: tank-blast plays at (0.0, 0.0, 0.0)", output);
		// The wreck's pivot is at y 0 and explosionPositionYFromPivot is 2, so the blast copy is
		// expected at y 2.
		Assert.Equal(2f, GameObject.Find("Blast(Clone)").transform.position.y);
		Assert.Same(wreck.transform, GameObject.Find("Smoke(Clone)").transform.parent);
		// One second matches explosionTime, so the blast is gone. Two more seconds make 3, equal
		// to smokeTime, and the smoke is gone too.
		PlayerLoop.Run(1);
		Assert.Null(GameObject.Find("Blast(Clone)"));
		Assert.NotNull(GameObject.Find("Smoke(Clone)"));
		PlayerLoop.Run(2);
		Assert.Null(GameObject.Find("Smoke(Clone)"));
		// The bare wreck, with no clip or prefabs set, must still exist; Unity's bool conversion
		// would fail for a destroyed object.
		Assert.True(bare);
	}
	
	[Fact]
	public void TheSuicideTriggerKillsOnlyBombersTaggedEnemy()
	{
		SuicideTrigger trigger = null;
		CharacterEnemySuicide bomber = null, untagged = null;
		CharacterEnemy soldier = null;
		PlayerLoop.LoadScene(() =>
		{
			trigger = Scene.Make("SuicideTrigger").AddComponent<SuicideTrigger>();
			bomber = Scene.Make("Bomber", tag: "Enemy").AddComponent<CharacterEnemySuicide>();
			untagged = Scene.Make("Untagged").AddComponent<CharacterEnemySuicide>();
			soldier = Scene.Make("Soldier", tag: "Enemy").AddComponent<CharacterEnemy>();
			foreach (CharacterBase character in new CharacterBase[] { bomber, untagged, soldier })
				character.gameObject.Life(100);
		});
		
		// Colliders are added after loading and each is sent at once. Only the bomber tagged Enemy
		// ends up killed, not the untagged bomber or the plain enemy soldier.
		foreach (CharacterBase character in new CharacterBase[] { bomber, untagged, soldier })
			trigger.SendMessage("OnTriggerEnter", character.gameObject.AddComponent<Collider>());
		
		Assert.True(bomber.isKilled);
		Assert.False(untagged.isKilled);
		Assert.False(soldier.isKilled);
	}
}
