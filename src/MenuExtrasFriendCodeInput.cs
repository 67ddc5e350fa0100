/*
 * Unity component that holds a validator object and a MenuExtrasFriendcode reference.
 * MyCommitDelegate takes an IKeyFocusable, and all method bodies are empty.
 */
using UnityEngine;

public class MenuExtrasFriendCodeInput : MonoBehaviour
{
	public GameObject validatorGO;
	MenuExtrasFriendcode mef;
	
	// Use this for initialization
	void Start ()
	{
	}
	
	private void MyCommitDelegate(IKeyFocusable field)
	{
	}
	
	void OnDestroy ()
	{
	}
}
