using UnityEngine;



/// <summary>
/// In-game counter for command points and dog tags; the zombie bar is used on zombie levels.
/// </summary>
public class CommandPointsBarInGameButtons : MonoBehaviour
{
	private int commandPoints;
	/// <summary>
	/// The temp values hold the displayed amount as it rolls toward the real one.
	/// </summary>
	private int tempCommandPoints;
	
	private int dogTags;
	private int tempDogTags;
	
	public Transform normalBar;
	public Transform zombieBar;
	
    private float cooldown;
    private float cooldownCounter;
	
	/// <summary>
	/// The original bounds are kept so the working bounds can be restored.
	/// </summary>
	private int lowIntOriginal;
	private int highIntOriginal;
	private int lowInt;
	private int highInt;
	
	private bool isHide;
	
	private bool zombieLevel;
	
	void Start()
	{
	}

	void Update()
	{
	}
	
	/// <summary>
	/// Sets the command points. Does not really set it instantly as it is not presentable that way.
	/// Points will increase like a slot machine. Sets the textures according to new value.
	/// </summary>
	/// <param name="cp">Cp.</param>
	public void SetCommandPoints(int cp)
	{
	}
	
	public void SetDogTags(int dt)
	{
	}
	
	/// <summary>
	/// Hide this instance.
	/// </summary>
	public void Hide()
	{
	}
	
	/// <summary>
	/// Show this instance.
	/// </summary>
	public void Show()
	{
	}
}
