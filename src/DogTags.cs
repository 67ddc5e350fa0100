/// <summary>
/// Static dog tag totals plus per-level collection flags.
/// </summary>
public static class DogTags
{
	private static int maxCountInLevels;
	private static int[] dogTagsCountInLevel;
	
	private static int dogTags = 0;
	
	/// <summary>
	/// First index is the level, second is the dog tag number within that level.
	/// </summary>
	private static bool[,] isCollectedDogTag;
	
	private static int bootCampDogTags;
	
	private static int permanentDogTags;
	
	/// <summary>
	/// Adds the dog tag to is collected list.
	/// </summary>
	/// <param name="levelNumber">Level number.</param>
	/// <param name="dogTagNumber">Dog tag number.</param>
	public static void AddDogTagToIsCollected(int levelNumber, int dogTagNumber)
	{
	}
	
	/// <summary>
	/// Sets the is collected list.
	/// </summary>
	public static void SetAllIsCollectedDogTag(bool[,] isCollected)
	{
	}
	
	/// <summary>
	/// Resets the is collected list.
	/// </summary>
	public static void ResetIsCollectedDogTag()
	{
	}
	
	/// <summary>
	/// Add Dog Tags.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void AddDogTags(int amount)
	{
	}
	
	/// <summary>
	/// Subtracts Dog Tags. Used for deprivation.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void ReduceDogTags(int amount)
	{
	}
	
	/// <summary>
	/// Sets the Dog Tags.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void SetDogTags(int amount)
	{
	}
	
	/// <summary>
	/// Adds the permanent Dog Tags (currently not used). Permanent is supposed to survive up to deprivations.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void AddPermanentDogTags(int amount)
	{
	}
	
	/// <summary>
	/// Sets the permanent Dog Tags.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void SetPermanentDogTags(int amount)
	{
	}
	
	/// <summary>
	/// Resets the Dog Tags to permanent level.
	/// </summary>
	public static void ResetDogTagsToPermanentLevel()
	{
	}
	
	/// <summary>
	/// Resets the boot camp Dog Tags.
	/// </summary>
	public static void ResetBootCampDogTags()
	{
	}
}
