using UnityEngine;

public class ZalrizoSplashLogic : MonoBehaviour
{
	public GameObject animatedGO;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
