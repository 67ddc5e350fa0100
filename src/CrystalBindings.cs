/*
 * Declares native functions that are linked into the app binary and exposes public static wrappers
 * for activating the UI, deactivating it and closing a session.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public static class CrystalBindings
{
	/// <summary>
	/// The name __Internal resolves the symbol inside the main executable, where statically linked
	/// native plugins live, as on iOS.
	/// </summary>
	[DllImport ("__Internal")]
	static extern void activateCrystalUI ();

	public static void ActivateCrystalUI ()
	{
	}

	[DllImport ("__Internal")]
	static extern void deactivateCrystalUI ();

	public static void DeactiveCrystalUI ()
	{
	}

	/// <summary>
	/// Private extern with no wrapper, so only code inside this class can call it.
	/// </summary>
	[DllImport ("__Internal")]
	static extern bool isCrystalUIActive ();

	[DllImport ("__Internal")]
	static extern void closeCrystalSession ();

	public static void CloseCrystalSession ()
	{
	}
}
