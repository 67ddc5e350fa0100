/*
 * Unity component that holds a call object, an item list object, an objectCount constant of 12 and
 * a flag for whether the list is populated. Every method has an empty body, including
 * ShowRealMoneyMenu and HideRealMoneyMenu.
 */
using UnityEngine;

public class MenuRealMoneyStore : MonoBehaviour
{
    private const int objectCount = 12;
    public GameObject callGO;
    public GameObject itemListGO;
    private bool isListPopulated;
    
    void Awake()
    {
    }

    void ListFiller()
    {
    }

    void Start()
    {
    }
    
    void SetRendererEnabledRecursively(Transform t)
    {
    } 
   
    // Update is called once per frame
    void Update()
    {
    }
	
	public void ShowRealMoneyMenu()
	{
	}
	
	public void HideRealMoneyMenu()
	{
	}
}
