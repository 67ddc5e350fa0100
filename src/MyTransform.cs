using UnityEngine;

/// <summary>
/// Gives the scripts the scene's sounds holder through instance.
/// </summary>
public class MyTransform : MonoBehaviour
{
	public static MyTransform instance;
	public SoundsTransform soundsTransform;
	
	private void Awake()
	{
		instance = this;
	}
}
