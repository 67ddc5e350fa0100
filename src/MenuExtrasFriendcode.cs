/*
 * Unity component for exchanging friend codes that holds five request endpoints, objects for the
 * code text, the button and the loading indicators, and status flags. Every method has an empty
 * body, so the flags stay false and the strings stay null.
 */
using UnityEngine;

public class MenuExtrasFriendcode : MonoBehaviour
{
    /// <summary>
    /// Each endpoint constant ends with a question mark, so text added after it becomes the query
    /// string of the request.
    /// </summary>
    private const string friendIDUseURL = "http://api.studio.example/usefriend.php?";
    private const string ownIDCheckURL = "http://api.studio.example/checkown.php?";
    private const string ownFriendCheckURL = "http://api.studio.example/checkownfriend.php?";
    private const string registerURL = "http://api.studio.example/register.php?";
    private const string fetchIDURL = "http://api.studio.example/fetchid.php?";
    private const string hexHideString = "HEX_HIDE_STRING_PLACEHOLDER";

    public GameObject ownCodeTextGO;
    public GameObject friendCodeTextGO;
    public GameObject useCodeButtonGO;
    public GameObject loadingIndicatorGO;
    public GameObject connectingToInternetGO;

    private string oldTouchText;
    private bool isShowingTouchText;
    private int refererCommandPoints;
    private string ownRefererID;
    private string ownRefererIDGib;
    private bool isOwnIDAlreadyUsed;
    private bool isOtherIDAlreadyUsed;
    private string statusState;
    private bool hasAlreadyRegistered;

    /// <summary>
    /// All four response enums start at 1, so Success is 1 and Fail is 2 here. In
    /// wwwFriendResponse, Fail is 4 and Missing is 5. A value of 0 matches no member.
    /// </summary>
    enum wwwFetchResponse{Success = 1, Fail}
    enum wwwFriendResponse{Success = 1, FriendUsed, OwnUsed, Fail, Missing}
    enum wwwOwnResponse{Used = 1, NotUsed, Fail}
    enum wwwRegisterResponse{Success = 1, Already, Fail}

    // Use this for initialization
    void Start ()
    {
    }

    void HideLoadingIndicators()
    {
    }

    void ShowLoadingIndicators()
    {
    }

    public void UseCode()
    {
    }

    public void DisableUseCodeButton()
    {
    }

    public void EnableUseCodeButton()
    {
    }

    void OwnCodeUpdateSpriteText()
    {
    }

    void StatusTextUpdateSpriteText()
    {
    }

    void loadStoredSettings()
    {
    }
}
