/*
 * Unity component with three private launch methods, for EULA, PP and TOS, and all three have
 * empty bodies.
 */
using UnityEngine;

public class EULAButtons : MonoBehaviour 
{
	void LaunchEULA()
	{
	}

	void LaunchPP()
	{
	}
	
	void LaunchTOS()
	{
	}
}
