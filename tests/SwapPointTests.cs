/*
 * Tests SwapPoint, which rings once when a living soldier enters it after it has started and, a
 * delay later, records its parent's tag as the assignment's hitPointTag. Also tests
 * PrisonerActivate, which frees its civilians and turns on spawn points only on its first call.
 */
using UnityEngine;
using Xunit;

public class SwapPointTests
{
	private SwapPoint point;
	
	private Collider Soldier(string name, float hitPoint)
	{
		// Soldiers are on the Soldier layer with a CharacterSoldier and Health; the Collider
		// returned is what OnTriggerEnter receives.
		GameObject soldier = Scene.Make(name, layer: "Soldier");
		soldier.Life(hitPoint);
		soldier.AddComponent<CharacterSoldier>();
		return soldier.AddComponent<Collider>();
	}
	
	private void Load()
	{
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("AssignmentCheck").AddComponent<AssigmentSuccessfulCheck>();
			GameObject assignmentPoint = Scene.Make("Bridge", tag: "AssignmentPoint");
			point = Scene.Make("SwapPoint", parent: assignmentPoint.transform).AddComponent<SwapPoint>();
			point.ring = Scene.Make("Ring", parent: point.transform).transform;
			Scene.Make("RingParticle", parent: point.ring).AddComponent<ParticleEmitter>();
		});
	}
	
	[Fact]
	public void ALivingSoldierRingsAnActivePointOnceAndSwapsAfterADelay()
	{
		Load();
		Collider soldier = Soldier("Soldier", 100);
		// The 2.1 seconds let the point start before the soldier enters.
		PlayerLoop.Run(2.1f);
		
		string output = Scene.Output(() =>
		{
			point.SendMessage("OnTriggerEnter", soldier);
			point.SendMessage("OnTriggerEnter", soldier);
		});
		// Two entries print a single ring line, and no swap has happened yet.
		Assert.Equal("particles: RingParticle emits\n", output.Replace("\r", ""));
		Assert.Equal("", AssigmentSuccessfulCheck.instance.assignment.hitPointTag);
		
		// About a second later, the parent's AssignmentPoint tag is recorded.
		PlayerLoop.Run(1.1f);
		Assert.Equal("AssignmentPoint", AssigmentSuccessfulCheck.instance.assignment.hitPointTag);
	}
	
	[Fact]
	public void ADeadSoldierOrAPointNotYetStartedDoesNothing()
	{
		Load();
		Collider soldier = Soldier("Soldier", 100), dead = Soldier("Dead", 0);
		PlayerLoop.Frame();
		
		string output = Scene.Output(() =>
		{
			// This first entry comes before the point has started; the later ones are a dead
			// soldier and a deactivated point.
			point.SendMessage("OnTriggerEnter", soldier);
			PlayerLoop.Run(2.1f);
			point.SendMessage("OnTriggerEnter", dead);
			point.DeactivatePoint();
			point.SendMessage("OnTriggerEnter", soldier);
			PlayerLoop.Run(1.1f);
		});
		
		Assert.Equal("", output);
		Assert.Equal("", AssigmentSuccessfulCheck.instance.assignment.hitPointTag);
	}
	
	[Fact]
	public void PrisonersAreFreedOnce()
	{
		PrisonerActivate prisoners = null;
		CharacterCivilian[] civilians = new CharacterCivilian[2];
		GameObject spawnPoint = null;
		PlayerLoop.LoadScene(() =>
		{
			prisoners = Scene.Make("Prisoners").AddComponent<PrisonerActivate>();
			for (int i = 0; i < 2; i++)
				civilians[i] = Scene.Make("Civilian" + i).AddComponent<CharacterCivilian>();
			spawnPoint = Scene.Make("EnemySpawnPoint");
			spawnPoint.SetActiveRecursively(false);
			prisoners.civilians = new[] { civilians[0].gameObject, civilians[1].gameObject };
			prisoners.enemySpawnPoints = new[] { spawnPoint };
		});
		
		prisoners.Activate();
		Assert.True(civilians[0].isCivilianStarted && civilians[1].isCivilianStarted);
		Assert.True(spawnPoint.activeSelf);
		
		// A second Activate must not switch the spawn point back on.
		spawnPoint.SetActiveRecursively(false);
		prisoners.Activate();
		Assert.False(spawnPoint.activeSelf);
	}
}
