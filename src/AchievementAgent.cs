/*
 * Static, process-wide achievement state. A static class can only hold static members, so one set
 * of counters, one queue array and its flags is shared by all callers, and there is no instance to
 * create. AchievementType numbers twenty achievements from 0 to 19. The counters for kills,
 * destructions and collected dog tags sit beside an initialization flag and a posting flag, and
 * both flags start false.
 */
using UnityEngine;

public static class AchievementAgent
{

    /// <summary>
    /// The explicit values run from 0 to 19 with no gaps, so casting a value to int gives an index
    /// between 0 and 19.
    /// </summary>
    public enum AchievementType
    {
        DEATH_FROM_ABOVE = 0,
        DECKED_OUT = 1,
        DIVERSE_TACTICS = 2,
        GRENADIER = 3,
        SPOTTER = 4,
        ROCKETMAN = 5,
        ARE_YOU_TRYING = 6,
        MOBA_MASTER = 7,
        BOOT_CAMP = 8,
        TANK_HUNTER = 9,
        MEDAL_OF_HONOR = 10,
        WATCH_YOUR_STEP = 11,
        WAR_BONDS = 12,
        TAG_COLLECTOR = 13,
        AIR_SUPPORT = 14,
        MOW_EM_DOWN = 15,
        SPEC_OPS = 16,
        INTO_THE_FREY = 17,
        OVER_THE_HILL = 18,
        COMING_HOME = 19,
    };

    /// <summary>
    /// Starts null, so it holds no strings until an array is assigned.
    /// </summary>
    private static string[] achievementStringID = null;

    private static string achievementDecription;

    /// <summary>
    /// Int-backed, with LOCKED as 0, so every slot of a freshly allocated array of this enum reads
    /// LOCKED.
    /// </summary>
    enum AchievementSituation : int
    {
        LOCKED = 0,
        INQUEUE = 1,
        DONE = 2
    }

    /// <summary>
    /// Holds one situation per achievement, and is null until it is allocated.
    /// </summary>
    private static AchievementAgent.AchievementSituation[] achievementQueue;

    /// <summary>
    /// Starts false and keeps that value until it is assigned.
    /// </summary>
    private static bool isInited = false;

    /// <summary>
    /// Each counter starts at 0. Static fields live for the whole process, so the values carry
    /// across scene loads.
    /// </summary>
    private static int granadeKills;
    private static int bazookaKills;
    private static int airstrikeKills;
    private static int towersDestroyed;
    private static int tanksDestroyed;
    private static int enemiesKilled;
    private static int troopersLostToMines;
    private static int airSupportsOrdered;
    private static int machineGunnerKillCount;
    private static int deltaForceKillCount;
    private static int collectedDogTags;

    private static int numberOfArrayElements;

    public static void SetData(int[] newData)
    {
    }

    public static void ResetData()
    {
    }

    private static void InitAchievementStringID()
    {
    }

    public static void Init()
    {
    }

    #region MonoDevelop

    private static void playerAuthenticated()
	{
	}
	
	private static void playerFailedToAuthenticate(string error)
	{
	}
	
	private static void playerLoggedOut()
	{
	}
	
	private static void reportAchievementFinished(string identifier)
	{
	}
	#endregion MonoDevelop

    private static void HandleAchievementsInQueue()
    {
    }

    /// <summary>
    /// Private, so code outside this class cannot add to the queue directly.
    /// </summary>
    private static void AddAchievementToQueue(AchievementType achievement)
    {
    }    

    public static void SubmitAchievement(AchievementType achievement)
    {
    }
	
	public static void ShowAchievements()
	{
	}

    /// <summary>
    /// Both start at zero and, being static, keep their values between scenes.
    /// </summary>
    private static float airstrikeKillTimerShort = 0;
    private static int airstrikeKillCountShort = 0;

    #region Increase kill metrics

    public static void GrenadeKill()
    {
    }
    
    public static void BazookaKill()
    {
    }
    
    public static void AirstrikeKill()
    {
    }
    
    public static void TowerDestroyed()
    {
    }
    
    public static void TankDestroyed()
    {
    }
    
    public static void EnemyKilled()
    {
    }
    
    public static void TrooperLostToMine()
    {
    }
    
    public static void AirSupportOrdered()
    {
    }
    
    public static void MachineGunnerKill()
    {
    }
    
    public static void DeltaForceKill()
    {
    }    
    
    public static void DogTagsGot(int amount)
    {
    }
    #endregion Increase kill metrics

    /// <summary>
    /// Starts false.
    /// </summary>
    private static bool canPostAchievements = false;
}
