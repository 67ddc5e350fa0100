/*
 * Unity component that holds a public id and an array of ItemLink entries, each pairing a name
 * with a PlayerPurchasedStuff.ItemType. All of its methods have empty bodies.
 */
using UnityEngine;

public class BriefingStoreButton : MonoBehaviour 
{
    public int id;

    struct ItemLink
    {
        public string name;
        public PlayerPurchasedStuff.ItemType type;
        
        /// <summary>
        /// Chaining to this() sets both fields to zero first, so a new link has a null name and a
        /// type with value 0.
        /// </summary>
        public ItemLink(string n, PlayerPurchasedStuff.ItemType t) : this()
        {
        }
    }

    ItemLink[] itemLinks;
    
    void CheckPrices()
    {
    }

    void Start()
    {
    }
    void Update()
    {
    }
    void LateUpdate()
    {
    }

    void OnClick()
    {
    }
}
