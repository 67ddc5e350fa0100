/*
 * Unity component that holds an endpoint for checking the player's own code, flags for used and
 * registered, and a referer ID. Awake is the only method with a body.
 */
using UnityEngine;

public class MenuOwnCodeUsedChecker : MonoBehaviour
{
    private const string ownIDCheckURL = "http://api.studio.example/checkown.php?";

	private bool hasAlreadyRegistered;
	private bool isOwnIDAlreadyUsed;
	
	private string ownRefererID = "";
    
    enum wwwOwnResponse{Used = 1, NotUsed, Fail}
    
	// Use this for initialization
	void Awake ()
	{
		// Application.loadedLevel is the index of the current scene, so the load handler also runs
		// for the scene this object starts in, not only for scenes loaded later.
		OnLevelWasLoaded(Application.loadedLevel);
	}

	void Start ()
	{
	}

    void OnLevelWasLoaded(int level)
	{
	}
	
	void CheckMenuRefererProperties()
	{
	}
	
	void CheckIsOurCodeUsed()
	{
	}
}
