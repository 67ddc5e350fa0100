/*
 * MonoBehaviour that declares only the parameterless Unity Start and Update callbacks.
 */
using UnityEngine;

public class CommandPointsText : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}
}
