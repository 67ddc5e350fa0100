/*
 * Checks that ShootingTarget takes its target's parent and follows only the target's local z,
 * keeping local y 13, so that the board sits at world x 100.
 */
using UnityEngine;
using Xunit;

public class ShootingTargetTests
{
	[Fact]
	public void FollowsTheTargetsLocalZUnderItsParent()
	{
		Transform target = null, board = null, parent = null;
		PlayerLoop.LoadScene(() =>
		{
			parent = Scene.Make("Lane", 100, 0, 0).transform;
			target = Scene.Make("Runner", 3, 2, 5, parent).transform;
			ShootingTarget shootingTarget = Scene.Make("Board").AddComponent<ShootingTarget>();
			shootingTarget.targetToFollow = target;
			board = shootingTarget.transform;
		});
		
		PlayerLoop.Frame();
		target.localPosition = new Vector3(3, 2, 9);
		PlayerLoop.Frame();
		
		Assert.Same(parent, board.parent);
		Assert.Equal(new Vector3(0, 13, 9).ToString(), board.localPosition.ToString());
		Assert.Equal(100f, board.position.x, 3);
	}
}
