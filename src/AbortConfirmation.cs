/*
 * MonoBehaviour with an explicit public constructor and three public parameterless methods.
 */
using UnityEngine;


public class AbortConfirmation : MonoBehaviour {
	public AbortConfirmation () {
	}
	
	
	
	public void RealAbort(){
	}
	
	public void RealReplay(){
	}
		
	public void RemoveDialog(){
	}
}
