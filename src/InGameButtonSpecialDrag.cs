/*
 * Unity component that holds a SoldierShoot reference and an ammo type. MyDelegate, Start and
 * OnDestroy have empty bodies.
 */
using UnityEngine;

public class InGameButtonSpecialDrag : MonoBehaviour
{
	private SoldierShoot soldierShoot;
	public Ammunition.AmmunitionType ammoType;

	private void MyDelegate(ref POINTER_INFO ptr)
	{
	}

	void Start ()
	{
	}

	void OnDestroy ()
	{
	}
}
