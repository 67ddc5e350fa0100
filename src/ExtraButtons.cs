/*
 * Unity component that holds references to the extras screen objects and its buttons, together
 * with a menuMode. Every method has an empty body, including Start and Update.
 */
using UnityEngine;

public class ExtraButtons : MonoBehaviour 
{
    public GameObject FriendCodeGO;
    public GameObject TopSoldierGO;
    public GameObject ResetGO;
    public GameObject XButton;
    public GameObject XButtonFC;
    public GameObject FriendButtonGO;
    public GameObject CreditsButtonGO;
    public GameObject ResetButtonGO;
    
    /// <summary>
    /// Numbering starts at 1, so TopSoldiers is 1, FriendCode is 2 and Reset is 3. The value 0,
    /// which is default(currentMode), matches none of them.
    /// </summary>
    private enum currentMode{TopSoldiers = 1, FriendCode, Reset};
    private UIActionBtn tempUIAB;
    
    /// <summary>
    /// This field holds 0 until something assigns it, and 0 is not a named mode, so comparing it to
    /// any member gives false.
    /// </summary>
    currentMode menuMode;
    
    // Use this for initialization
    void Start ()
    {
    }
    
    // Update is called once per frame
    void Update ()
    {   
    }
    
    //hides the three main buttons
    void HideButtons()
    {
    }
    
    void ShowButtons()
    {
    }
    
    public void OpenCredits()
    {
    }
    
    public void OpenReset()
    {
    }
    
    public void RealReset()
    {
    }
    
    public void GoBack()
    {
    }
    
    public void OpenFriendCode()
    {
    }
    
    public void XPressed()
    {
    }
}
