/*
 * Holds abort and replay dialog objects, score, high score and wave texts, and a hotkey close
 * time.
 */
using UnityEngine;

public class ZombiePauseMenu : MonoBehaviour {
	public GameObject abortDialog;
	
	public GameObject replayDialog;
	
	public GameObject scoreTextGO;
	public GameObject highScoreTextGo;
	public GameObject waveTextGO;
	
	/// <summary>
	/// Starts at 0, and Time.time is never negative, so at first any time is already at or past it.
	/// </summary>
	private float firstPossibleHotkeyClose = 0;
	
	void Start () {
	}
	
	public void Close() {
	}
	
	public void ShowAbortDialog() {
	}
	
	public void Replay() {
	}
}
