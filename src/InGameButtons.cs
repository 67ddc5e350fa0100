/*
 * Unity component that holds the pause, map and weapon button objects and an ammo count for each
 * of three weapons. Every method has an empty body, including the Enable and Disable pairs for the
 * granade, bazooka and airstrike icons.
 */
using UnityEngine;

public class InGameButtons : MonoBehaviour
{
	private SoldierShoot soldierShoot;
	private Map map;
	private MapMove mapMove;
	private PauseMenu pausemenu;
	private GameObject pausebutton;
	private GameObject zombiePausebutton;
	private GameObject mapbutton;
	private GameObject grenadebutton;
	private GameObject bazookabutton;
	private GameObject airstrikebutton;
	private CommandPointsBarInGameButtons commandPointsBarInGameButtons;
	private UIActionBtn tempuia;
	/// <summary>
	/// These three counts start at 0, and no method in this class writes to them.
	/// </summary>
	private int granadeammoAmount;
	private int bazookaammoAmount;
	private int airstrikeammoAmount;
	/// <summary>
	/// Because this field is public, Unity serializes it and it can be assigned in the Inspector.
	/// </summary>
	public Transform learningBackground;

	void Start ()
	{
	}

	void DisableGranadeIcon()
	{
	}

	void EnableGranadeIcon()
	{
	}

	void DisableBazookaIcon()
	{
	}

	void EnableBazookaIcon()
	{
	}

	void DisableAirStrikeIcon()
	{
	}

	void EnableAirStrikeIcon()
	{
	}

	void Update ()
	{
	}

	public void HideAllButtons()
	{
	}

	public void ShowHiddenedButtons()
	{
	}

	void SwapBetweenGranadeAndBazooka()
	{
	}

	public void MapClicked()
	{
	}

	void GranadeClicked()
	{
	}

	void BazookaClicked()
	{
	}

	void AirStrikeClicked()
	{
	}

	void HideLearningScreen()
	{
	}

	void HideMap()
	{
	}

	void HideMapAndShowHq()
	{
	}

	void IntelPackClicked()
	{
	}
}
