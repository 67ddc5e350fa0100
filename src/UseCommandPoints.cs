using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static class with a name-to-amount price dictionary. Its Start is an ordinary static method, not
/// a Unity callback.
/// </summary>
public static class UseCommandPoints {
	
	private static Dictionary<string, int> priceList;
	
	
	public static void Start() {
	}
	
	public static void refundItem (string item) {
	}
}
