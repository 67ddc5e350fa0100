/*
 * Fills a debrief screen from Register values when it wakes. The score, high score, wave and time
 * labels are set by SendMessage, and the score text and objectRoot are hidden. The new-high-score
 * text and image show only when the last score equals the high score. LateUpdate waits until
 * objectRoot is activated elsewhere, then plays each label's TweenPosition once. Launch and Replay
 * leave the screen for the main menu or the level loader.
 */
using UnityEngine;

public class ZombieDebrief : MonoBehaviour
{
	public Transform score;
	public Transform highScore;
	public Transform newHighScoreText;
	public Transform newHighScoreImage;
	public Transform scoreText;
	public Transform waveText;
	public Transform timeText;
	public Transform objectRoot;
	private float startTime;
	private bool isMoved;
	
	private void Awake()
	{
		if (score)
		{
			score.GetComponentInChildren(typeof(UILabel)).SendMessage("SetText", Register.instance.LastScore.ToString(), SendMessageOptions.DontRequireReceiver);
		}
		
		if (highScore)
		{
			highScore.GetComponentInChildren(typeof(UILabel)).SendMessage("SetText", Register.instance.HighScore.ToString(), SendMessageOptions.DontRequireReceiver);
		}
		
		if (scoreText)
		{
			scoreText.gameObject.SetActiveRecursively(false);
		}
		
		if (Register.instance.LastScore == Register.instance.HighScore)
		{
			if (newHighScoreText)
			{
				newHighScoreText.gameObject.SetActiveRecursively(true);
			}
			
			if (newHighScoreImage)
			{
				newHighScoreImage.gameObject.SetActiveRecursively(true);
			}
				
		}
		else
		{
			if (newHighScoreText)
			{
				newHighScoreText.gameObject.SetActiveRecursively(false);
			}
			
			if (newHighScoreImage)
			{
				newHighScoreImage.gameObject.SetActiveRecursively(false);
			}
			
		}
		
		if (waveText)
		{
			waveText.GetComponentInChildren(typeof(UILabel)).SendMessage("SetText", Register.instance.LastWave.ToString(), SendMessageOptions.DontRequireReceiver);
		}
		
		if (timeText)
		{
			timeText.GetComponentInChildren(typeof(UILabel)).SendMessage("SetText", Register.instance.LastTime, SendMessageOptions.DontRequireReceiver);
		}
		
		if (objectRoot)
		{
			objectRoot.gameObject.SetActiveRecursively(false);
		}
	}
	
	private void Start()
	{
		TweenPosition TP = transform.GetComponent("TweenPosition") as TweenPosition;
		// Needs a TweenPosition on this same object; its events are sent to this object.
		TP.eventReceiver = this.gameObject;
	}
	
	private void LateUpdate()
	{
		// objectRoot is read here without a check, so it must be assigned. isMoved stops the
		// tweens from restarting every frame.
		if (objectRoot.gameObject.activeSelf == true)
		{
			if (isMoved == false)
			{
				if (score)
				{
					TweenPosition tweenPosition = score.GetComponentInChildren(typeof(TweenPosition)) as TweenPosition;
					tweenPosition.Play();
				}
				
				if (highScore)
				{
					TweenPosition tweenPosition = highScore.GetComponentInChildren(typeof(TweenPosition)) as TweenPosition;
					tweenPosition.Play();
				}
				
				if (waveText)
				{
					TweenPosition tweenPosition = waveText.GetComponentInChildren(typeof(TweenPosition)) as TweenPosition;
					tweenPosition.Play();
				}
				
				if (timeText)
				{
					TweenPosition tweenPosition = timeText.GetComponentInChildren(typeof(TweenPosition)) as TweenPosition;
					tweenPosition.Play();
				}
				
				
				isMoved = true;
			}
		}
	}
	
	public void Launch()
	{
		if (newHighScoreText)
		{
			// Writes the high score only when the screen has a new-high-score text and the two
			// scores match.
			if (Register.instance.LastScore == Register.instance.HighScore)
			{
				Register.instance.HighScore = Register.instance.LastScore;
				Register.instance.WriteHighScore();
			}
		}
		
		ExitToMain ();
	}
	
	private void ExitToMain()
	{
		LevelSwitch.instance.Switch("MainMenu");
		// Destroys the first ZombieDebrief found in the scene after asking for the switch.
		ZombieDebrief ZD = FindObjectOfType(typeof(ZombieDebrief)) as ZombieDebrief;
		Destroy(ZD.gameObject);
	}
	
	public void Replay()
	{
		// Replay clears LastXP and does not destroy the debrief object.
		Register.instance.LastXP = 0;
		LevelSwitch.instance.Switch("LevelLoader");
	}
	
	private void Update()
	{
		
	}
}
