/*
 * Checks the zombie score screen. It fills its labels from Register and compares the score with a
 * stored best, then shows or hides the high-score marks. It tweens its labels in, and Launch and
 * Replay decide what is saved and which level loads.
 */
using UnityEngine;
using Xunit;

public class ZombieDebriefTests
{
	private ZombieDebrief debrief;
	private GameObject root;
	
	private string Text(Transform label)
	{
		return label.GetComponent<UILabel>().text;
	}
	
	/// <summary>
	/// The game ends with the given score after a best of 100; then the score screen wakes.
	/// </summary>
	private void Load(int score)
	{
		// The stored best is set before loading. Root is switched off at the end of loading and
		// back on only after Register holds the last game's values, so the screen has them when it
		// wakes.
		PlayerPrefs.SetInt("HighScore", 100);
		PlayerLoop.LoadScene(() =>
		{
			Scene.Make("Register").AddComponent<Register>();
			Scene.Make("LevelSwitch").AddComponent<LevelSwitch>();
			root = Scene.Make("Debrief");
			debrief = root.AddComponent<ZombieDebrief>();
			root.AddComponent<TweenPosition>();
			debrief.objectRoot = Scene.Make("Panel", parent: root.transform).transform;
			Transform[] labels = new Transform[4];
			for (int i = 0; i < 4; i++)
			{
				labels[i] = Scene.Make("Label" + i, parent: debrief.objectRoot).transform;
				labels[i].gameObject.AddComponent<UILabel>();
				TweenPosition tween = labels[i].gameObject.AddComponent<TweenPosition>();
				// Each label tweens in from x -300 over 0.5 s.
				tween.from = new Vector3(-300, 0, 0);
				tween.duration = 0.5f;
			}
			debrief.score = labels[0];
			debrief.highScore = labels[1];
			debrief.waveText = labels[2];
			debrief.timeText = labels[3];
			debrief.newHighScoreText = Scene.Make("NewHighScore", parent: root.transform).transform;
			debrief.newHighScoreImage = Scene.Make("NewHighScoreImage", parent: root.transform).transform;
			root.SetActiveRecursively(false);
		});
		Register.instance.LastScore = score;
		Register.instance.LastWave = 7;
		Register.instance.LastTime = "03:10";
		Register.instance.LastXP = 40;
		root.SetActiveRecursively(true);
	}
	
	[Fact]
	public void ANewHighScoreIsShownTweenedInAndSavedOnLaunch()
	{
		Load(120);
		
		Assert.Equal(new[] { "120", "120", "7", "03:10" }, new[] { Text(debrief.score), Text(debrief.highScore), Text(debrief.waveText), Text(debrief.timeText) });
		Assert.True(debrief.newHighScoreText.gameObject.activeSelf && debrief.newHighScoreImage.gameObject.activeSelf);
		Assert.False(debrief.objectRoot.gameObject.activeSelf);
		
		// While objectRoot is inactive, the labels stay at x 0. Once it is active, 0.3 s is
		// mid-tween, so x is still negative. A total of 0.6 s passes the 0.5 s duration, so they
		// rest at 0.
		PlayerLoop.Run(0.2f);
		Assert.Equal(0f, debrief.score.localPosition.x);
		debrief.objectRoot.gameObject.SetActiveRecursively(true);
		PlayerLoop.Run(0.3f);
		Assert.True(debrief.score.localPosition.x < 0);
		PlayerLoop.Run(0.3f);
		Assert.Equal(0f, debrief.timeText.localPosition.x);
		
		debrief.Launch();
		Assert.Equal(120, PlayerPrefs.GetInt("HighScore", 0));
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// Launch stores 120 as the best and loads MainMenu, and the debrief is destroyed, which
		// Unity's bool conversion reports as false.
		Assert.False(debrief);
	}
	
	[Fact]
	public void ALowerScoreHidesTheMarksAndReplayClearsTheXP()
	{
		// 80 is below the stored 100, so the best label keeps 100, neither mark shows, and Launch
		// leaves the stored best unchanged.
		Load(80);
		
		Assert.Equal("100", Text(debrief.highScore));
		Assert.False(debrief.newHighScoreText.gameObject.activeSelf || debrief.newHighScoreImage.gameObject.activeSelf);
		
		debrief.Replay();
		Assert.Equal(0, Register.instance.LastXP);
		Assert.Equal("LevelLoader", Application.loadedLevelName);
		
		debrief.Launch();
		Assert.Equal(100, PlayerPrefs.GetInt("HighScore", 0));
	}
}
