/*
 * Unity component that keeps a public selectedTab index and a private ListTypes value. Awake,
 * Start, SetList and the three Select handlers all have empty bodies, so calling them changes
 * neither field.
 */
using UnityEngine;
using LitJson;

public class BriefingStore : MonoBehaviour
{
    /// <summary>
    /// The members take the values 0, 1 and 2 in the order they are declared.
    /// </summary>
    enum ListTypes
    {
        UPGRADES = 0,
        EXTRA_SOLDIERS,
        TRAININGS
    }

    public int selectedTab;

    private ListTypes currentList;

    private void Awake()
    {
    }

    public void SelectExtraSoldiers()
    {
    }

    public void SelectTrainings()
    {
    }

    public void SelectUpgrades()
    {
    }

    private void SetList(ListTypes type)
    {
    }

    void Start()
    {
    }
}
