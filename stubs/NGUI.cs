// Stand-in for the NGUI user-interface library: a label that holds the text it is sent, and a
// position tween that moves its object to the end position and then tells its event receiver.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	
	public void SetText(string text)
	{
		this.text = text;
	}
}

public class TweenPosition : MonoBehaviour
{
	public Vector3 from;
	public Vector3 to;
	public float duration = 1;
	public GameObject eventReceiver;
	public string callWhenFinished = "";
	private float elapsed = -1;
	
	public void Play()
	{
		elapsed = 0;
		transform.localPosition = from;
	}
	
	private void Update()
	{
		if (elapsed < 0)
			return;
		elapsed += Time.deltaTime;
		float t = duration > 0 ? System.Math.Min(elapsed / duration, 1) : 1;
		transform.localPosition = from + (to - from) * t;
		if (t < 1)
			return;
		elapsed = -1;
		if (eventReceiver && callWhenFinished != "")
			eventReceiver.SendMessage(callWhenFinished, gameObject, SendMessageOptions.DontRequireReceiver);
	}
}
