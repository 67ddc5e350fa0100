/*
 * Unity component for choosing chapters and levels that keeps a selectedChapter per instance and
 * one static chapter shared by all instances. Every method has an empty body, including the ten
 * Level callbacks for the UI.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;

public class ChapterSelect : MonoBehaviour
{
	/// <summary>
	/// Because it is static, every ChapterSelect shares this value. It starts at 0 and keeps its
	/// value across scene loads for as long as the app runs.
	/// </summary>
	private static int rememberSelectedChapter = 0;
	private int selectedChapter;
	
	void Start () 
	{
	}
	
	void DisableChapterButtons()
	{
	}
	
	void ChangeChapter()
	{
	}
	
	public void SelectChapter1()
	{
	}
	
	public void SelectChapter2()
	{
	}
	
	public void SelectChapter3()
	{
	}
	
	void LoadChapterLevel(int level)
	{
	}
	
	#region UICallbacks
	
	public void Level1( )
	{
	}

	public void Level2()
	{
	}

	public void Level3()
	{
	}

	public void Level4()
	{
	}

	public void Level5()
	{
	}
	
	public void Level6()
	{
	}
	
	public void Level7()
	{
	}
	
	public void Level8()
	{
	}
	
	public void Level9()
	{
	}
	
	
	public void Level10()
	{
	}
	
	#endregion UICallbacks
}
