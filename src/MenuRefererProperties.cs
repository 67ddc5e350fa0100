using UnityEngine;

/// <summary>
/// A static class, so these five fields form one shared set for the whole process.
/// </summary>
public static class MenuRefererProperties {
	public static string idCode;
	public static bool isFriendUsed;
	public static bool isOwnUsed;
	public static bool waitingForReward;
	/// <summary>
	/// Only this field has an explicit initializer, but the other two bools also start false by
	/// default.
	/// </summary>
	public static bool isRegisted = false;
	
	public static void Reset() {
	}
}
