/*
 * Unity component that holds the campaign and missions button transforms, two toggles for OnGUI, a
 * height factor and a list of menu items. All of its load, link and lifecycle methods have empty
 * bodies.
 */
using UnityEngine;
using System.Collections;
using TouchScreenKeyboard_InternalNamespace;

public class MainMenu : MonoBehaviour 
{
    const string twitterURL = "https://twitter.example/#!/gamestudio";
    const string facebookURL = "http://www.facebook.example/gamepage";
    
    public Transform CampaignButton;
    public Transform MissionsButton;
	int heightFactor = 0;
	/// <summary>
	/// Both toggles are public and default to false. Unity serializes them, so a value set in the
	/// Inspector replaces the default.
	/// </summary>
	public bool useOnGUI= false;
	public bool useOnGUIQuit = false;
	/// <summary>
	/// This is a non-generic ArrayList, so it stores items as object, and it stays null until some
	/// code assigns it.
	/// </summary>
	ArrayList menuItems;
	
    void Awake()
    {
    }
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnGUI()
	{
	}
	
	public void LoadCampaign ()
	{
	}

	public void LoadZombie()
	{
	}
	
	public void LoadMissions()
	{
	}
	
	public void LoadExtras()
	{
	}

	public void LoadTutorial()
	{
	}
    
    public void TwitterLink()
    {
    }
    
    public void FacebookLink()
    {
    }
	
	public void EULALink()
	{
	}
	
	public void CrystalButton()
	{
	}
	
	public void OnDestroy()
	{
	}
}
