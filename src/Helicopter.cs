/*
 * Helicopter component whose Start and Update have empty bodies.
 */
using UnityEngine;

public class Helicopter : MonoBehaviour
{	
	private bool isActive;
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
}
