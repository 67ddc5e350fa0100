/*
 * Holds an inspector array of list item containers, an active container and a counter. It has
 * methods to clear a UIScrollList and to add a named item with a material and a total count.
 * ItemLink pairs a name with a PlayerPurchasedStuff.ItemType.
 */
using UnityEngine;

public class ListPopulator : MonoBehaviour {
	
	private int counter;
	
	private UIListItemContainer activeContainer;
	public UIListItemContainer[] listItem;
	
	private struct ItemLink{
		/// <summary>
		/// A struct constructor must assign every field before it returns, so both fields are set
		/// here.
		/// </summary>
		public ItemLink(string n, PlayerPurchasedStuff.ItemType t){
			name = n;
			type = t;
		}
		
		public string name;
		public PlayerPurchasedStuff.ItemType type;
	}

	public ListPopulator () {
	}

	#region Public methods
	
	public void ClearList( UIScrollList list ) {
	}
	
	
	public void AddNewItem( UIScrollList list, string name, Material mat, int totalCount ) {
	}

	#endregion Public methods
}
