using UnityEngine;

/// <summary>
/// The last game's results; a new best score raises the high score, which WriteHighScore keeps in
/// the player preferences.
/// </summary>
public class Register : MonoBehaviour
{
	public static Register instance;
	private int lastScore;
	public int HighScore;
	public int LastWave;
	public string LastTime = "";
	public int LastXP;
	
	public int LastScore
	{
		get { return lastScore; }
		set
		{
			lastScore = value;
			if (lastScore > HighScore)
				HighScore = lastScore;
		}
	}
	
	private void Awake()
	{
		instance = this;
		HighScore = PlayerPrefs.GetInt("HighScore", 0);
	}
	
	public void WriteHighScore()
	{
		PlayerPrefs.SetInt("HighScore", HighScore);
	}
}
