/*
 * Unity component that holds the top soldiers list objects, two text strings and a public
 * showUnlock flag. Start, OnGUI, ShoppingCartButton and InitTopSoldiersList all have empty bodies.
 */
using UnityEngine;
using System.Xml.Serialization;

public class MenuExtras : MonoBehaviour
{
    /// <summary>
    /// This is a compile-time constant, so its value is copied into every place that uses it.
    /// </summary>
    private const int NUM_OF_TOP_SOLDIERS = 1337;
    private string noMissionsCompleted;
    private string killsString;
    public GameObject scrollListGO;
    public GameObject EmptyTopSoldersItemGO;
    public bool showUnlock = false;
    // Use this for initialization
    void Start()
    {
	}

    void OnGUI()
    {
	}
	
	public void ShoppingCartButton()
	{
	}

    private void InitTopSoldiersList()
    {
    }
}
