/*
 * Keeps soldier objects, idle names and a basic idle code. A flag defaulting to true sits beside
 * it, along with methods to add soldiers and to reset or set idles.
 */
using UnityEngine;

public class RandomIdleAnimation : MonoBehaviour {
	
	private bool isStarted = false;
	private GameObject[] soldiers;
	private string[] randomIdles;
	private string basicIdleCode;
	
	public bool useLateUpdate = true;
	
	// Use this for initialization
	void Start () {

	}
	
    /// <summary>
    /// Unity calls LateUpdate after every Update in the same frame.
    /// </summary>
    void LateUpdate()
    {
  	
    }

	public void ResetRandomIdles() {
  	
	}

    public void AddSoldier(Transform soldier)
    {
  	
    }

    public void SetRandomIdles()
    {

    }	
}
