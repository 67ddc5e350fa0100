/*
 * Pause menu component. It keeps three public usability flags, handles to Paratroopers and
 * Airsupport, three prefabs with matching private instance slots, a LevelEndCheck, a settings
 * object, and a plane flyby clip with a default volume of 0.5. Public methods cover showing and
 * hiding the menu, buying items and abandoning the mission.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour {

	/// <summary>
	/// A compile-time constant of 0.08.
	/// </summary>
	private const float buttonDimension = 0.08f;
	
	public Texture2D pauseBackGound;
	
	private bool isPauseMenuShowing;
	public bool paratroopersUsable;
	public bool medievacUsable;
	public bool airsupportUsable;
	private Paratroopers paraHandle;	
	private Airsupport airsHandle;
	
	/// <summary>
	/// Each public prefab has a private field of the same name ending in GO, which is the slot for
	/// its instance.
	/// </summary>
	public GameObject BuyCommandPointsPrefab;
	public GameObject StoreKitEventListenerPrefab;
	public GameObject StoreKitManagerPrefab;
	private GameObject BuyCommandPointsGO;
	private GameObject StoreKitEventListenerGO;
	private GameObject StoreKitManagerGO;
	
	/// <summary>
	/// Starts false.
	/// </summary>
	private bool needToCheckCPs = false;
	
	LevelEndCheck levelEndCheck;
	
	GameObject settings;
	
	bool isStarted = false;
	
	public AudioClip planeFlybyAudio;
	/// <summary>
	/// Inspector-editable; the default is 0.5.
	/// </summary>
	public float planeFlybyVolume = 0.5f;
	
	void Start () {
	}
	
	void Update () {
	}
	
	private void StartThis(){
	}

	private void FetchHandles(){
	}
	
	private void InitBuyPrefabs(){
	}
	
	private void DestroyBuyPrefabs(){
	}

	public void BuyMoreCommandPoints(){
	}
	
	public void CheckActivatedButtons(){
	}
	
	public void ShowPauseMenu(){
	}
	
	public void HidePauseMenu(){
	}
	
	public void PlayPlaneFlyby(){
	}
	
	public void BuyParatrooper(){
	}

	public void BuyMedipack(){
	}
	
	public void BuyIntelpack(){
	}
	
	public void BuyGrenades(){
	}
	
	public void BuyBazooka(){
	}
	
	public void BuyAirStrike(){
	}
		
	public void AbandonMission(){
	}
}
