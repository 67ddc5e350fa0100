/*
 * Unity component that holds soldier type and rank transforms, clips for stars, promotion and the
 * difficulty bonus, delay timers, and counters for bonus points and stars. Every method has an
 * empty body, including LaunchStar, the button handlers and OnEnable and OnDisable, so all the
 * private state keeps its default values.
 */
using UnityEngine;

public class MenuDebrief : MonoBehaviour
{
    private const string facebookImageURL = "http://studio.example/tinytroopers/images/screenshot_2.jpg";
    private const string tinyTroopersURL = "http://studio.example/tinytroopers/";
    
    private bool showOutro;
	public AudioClip starSound;
    public Transform levelStartSoldier;
    public Transform deltaForce;
    public Transform machineGunner;
    public Transform medic;
    public Transform airborne;
    public Transform grenadier;
    public Transform tombStone;
    public Transform rank;
    /// <summary>
    /// This array is public, so Unity serializes it and its size and entries can be set in the
    /// Inspector.
    /// </summary>
    public SoldierStorage.SoldierRanks[] oldRanks;
	
	private float waitTimeToPromote;
	private float waitTimeToChangeRank;
	
    private float waitDelayTimeToPromoteFromStars;
    private float waitDelayPromote;
	private bool isFirstPromotion;
	
	public Transform promoteRankParticle;
	
	private bool isPromotionAudioSetToPlay;
	public AudioClip promotionAudio;
	public AudioClip promotionEffectAudio;
	
	public AudioClip difficultyBonusAudio;
	
	/// <summary>
	/// This public delay is set through serialization and is 0 until assigned, like the private
	/// timers around it.
	/// </summary>
	public float promotionEffectAudioDelay;
	
	private int difficultyBonusPoints;
	private int levelEndBonusPoints;
	
	private bool isEasyDifficultyBonus;
	private bool isMediumDifficultyBonus;
	private bool isHardDifficultyBonus;
	
	private int tempDifficultyBonusPoints;
	private int tempTotalPoints;
	
	private int difficultyMaxPoints;
	
	private float difficultyBonusTextDelay;
	private float difficultyBonusTextCooldown;
	private float difficultyBonusTextCooldownCounter;
	
	private float lowIntFactor;
	private float highIntFactor;
	
	private int lowInt;
	private int highInt;
	
	private int starsGotThisLevel;
	/// <summary>
	/// LaunchStar takes an index and a time. This array stays null until some code allocates it.
	/// </summary>
	private float[] launchedStars;
	
	private int starsAlready;
	private bool wasFacebookClicked;
	
	private void LaunchStar(int index, float time)
	{
	}

    // Use this for initialization
    void Start()
    {
	}

    // Update is called once per frame
    void Update()
    {
    }

    private void SetStatTexts()
    {

	}

    private void SetStars()
	{

	}
	
	
	private void DrawSoldiers()
	{
		
	}
	
    private void ProcessSoldiers()
    {
    }
	
	//Button UI-Call
    void ContinueButton()
	{  
	}

    /// <summary>
    /// Unity calls OnEnable whenever the component becomes enabled and OnDisable whenever it is
    /// disabled or destroyed. Both bodies here are empty.
    /// </summary>
    void OnEnable()
	{
    }

    void OnDisable()
	{      
    }
	
	//generic method called from ShareUs-Button
	private string title;
	private string topic;
	private bool isTitleSet;
	private bool isTopicSet;
	
	void alertButtonClicked (string text)
	{   
	}

    void BackButton()
    {
    }

    void FacebookButton()
    {    
    }

    void TwitterButton()
    {  
    }
}
