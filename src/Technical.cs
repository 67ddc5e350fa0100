/*
 * Vehicle whose Start and FixedUpdate pass straight to VehicleBase.
 */
using UnityEngine;

public class Technical : VehicleBase
{
	protected override void Start()
	{
		base.Start();
	}
	
	protected override void FixedUpdate()
	{
		base.FixedUpdate();
	}
}
