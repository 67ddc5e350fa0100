/*
 * Static class holding menu and progress state that every scene shares for as long as the app
 * runs. Its helpers for the menu stack, level stars and chapter intros have empty bodies.
 */
using System.Collections;
using System.Collections.Generic;

public static class MenuProperties
{
    /// <summary>
    /// This is a compile-time constant, so its value is copied into every place that uses it.
    /// </summary>
    public const int MAXLEVELCOUNT = 30;
    public static bool levelSelector = false;
    public static int replayCounter = 0;
	public static int levelProgress = 0;
	public static int campaignProgress = 0;
	public static bool isSingleMission = true;
	/// <summary>
	/// levelStars, menuStack and isChapterIntroShown all start as null, so they must be assigned
	/// before anything indexes or pushes to them.
	/// </summary>
	public static int[] levelStars;
	/// <summary>
	/// This is the non-generic System.Collections.Stack, so popped items come back as object and
	/// need a cast.
	/// </summary>
	public static Stack menuStack;
	public static bool showBuyCP;
	public static bool mainMenuLoaded;
	public static int nextLevel = 0;
	public static int selectedChapter;
	public static int briefingState;
	public static bool lastBriefingSingleMission;
	public static bool isTutorialAccomplished;
    public static bool[] isChapterIntroShown;
    public static bool didLastMissionFail;
    public static int lastDifficultSelection;
    public static bool isRatingDone;
    public static bool nextMissionIsZombie = false;
	
	public static void pushMenu()
	{
	}
	
	public static void pushMenu(string menuName)
	{
	}
	
	public static void clearStack()
	{  
	}
	
    /// <summary>
    /// This overload takes a float z, alongside the popMenu overload with no parameters. Both have
    /// empty bodies.
    /// </summary>
    public static void popMenu(float z)
    {
	}
   
    public static void popMenu()
    {
    }
	
	public static void ResetLevelStars()
	{
	}
	
	public static void SetLevelStars(int levelNumber, int stars)
	{
	}

    public static void ResetIsChapterIntroShown()
    {
    }
}
