/*
 * Unity component that holds border, background and black fade transforms, a chapter intro number,
 * and header, name and skip flags. Start, Update and SkipToNext have empty bodies.
 */
using UnityEngine;

public class ChapterIntro : MonoBehaviour
{
	public Transform border;
	private Transform topBorder;
	private Transform bottomBorder;
	private float aspectRatio;
	
	public Transform backgroundImage;
	public Transform blackFade;
	public int chapterIntroNumber;
	
	bool isHeaderSet;
	bool isNameSet;
	
	// Update is called once per frame
	void Update () {
	}
	
	void Start()
	{
	}
	
	void SkipToNext()
	{   
	}
	
	bool skipActivated;
}
