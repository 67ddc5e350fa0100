/// <summary>
/// Static command point totals that last across scenes.
/// </summary>
public static class CommandPoints
{
	/// <summary>
	/// Values are stored by number in serialized data, so append new entries at the end rather than
	/// inserting them.
	/// </summary>
	public enum CommandPointsType
	{
		Civilian,
		Soldier,
		CivilianBuilding,
		Animal,
		Hostage,
		Enemy,
		SpecialEnemy,
		EnemyLightVehicle,
		EnemyHeavyVehicle,
		EnemyBarrack,
		EnemyTower,
		EnemyBunker,
		EnemyRadioTower,
		Intelligence,
		LevelEnd,
		Card,
		WMD,
		None,
		// New (Drops)!
		DropIntelligence,
		EnemyMissiles,
		EnemyRookie,
		Snowman,
		EnemyGeneral,
		EnemyJuggernaut,
		BootCamp,
		EnemySuicide,
		EnemySniper,
		DifficultyBonusEasy,
		DifficultyBonusMedium,
		DifficultyBonusHard,
		SmallDogTags,
		Zombie
	}
	
	/// <summary>
	/// Current spendable total; permanent points are the level it resets back to.
	/// </summary>
	private static int commandPoints = 0;
	
	private static int bootCampCommandPoints;
	
	/// <summary>
	/// Long, so that a lifetime earned total cannot overflow an int.
	/// </summary>
	public static long earnedCommandPoints;
	
	private static int permanentCommandPoints;
	
	/// <summary>
	/// Add command points/
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void AddCommandPoints(int amount)
	{
	}
	
	/// <summary>
	/// Subtracts command points. Used for deprivation.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void ReduceCommandPoints(int amount)
	{
	}
	
	/// <summary>
	/// Sets the command points.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void SetCommandPoints(int amount)
	{
	}
	
	/// <summary>
	/// Adds the permanent command points (currently not used).
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void AddPermanentCommandPoints(int amount)
	{
	}
	
	/// <summary>
	/// Sets the permanent command points.
	/// </summary>
	/// <param name="amount">Amount.</param>
	public static void SetPermanentCommandPoints(int amount)
	{
	}
	
	/// <summary>
	/// Resets the command points to permanent level.
	/// </summary>
	public static void ResetCommandPointsToPermanentLevel()
	{
	}
	
	/// <summary>
	/// Resets the boot camp command points.
	/// </summary>
	public static void ResetBootCampCommandPoints()
	{
	}
}
