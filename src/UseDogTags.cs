using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static class holding a name-to-amount price dictionary. Its Start is not a Unity callback.
/// </summary>
public static class UseDogTags {
	
	private static Dictionary<string, int> priceList;
	
	public static void Start() {
	}
	
}
