/// <summary>
/// Static store of per-WMD collected flags in isCollectedWmd, with maxCountInLevels starting at
/// zero.
/// </summary>
public static class WMDs
{
	private static bool[] isCollectedWmd;
	private static int maxCountInLevels = 0;
	
	public static void AddWmdToIsCollected(int wmdNumber)
	{
	}
	
	public static void SetAllIsCollectedWmd(bool[] isCollected)
	{
	}
	
	public static void ResetIsCollectedWmd()
	{
	}
}
