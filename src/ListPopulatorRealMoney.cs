/*
 * Has the same shape as ListPopulatorInGame: a counter, an active container, an inspector
 * container array, and methods to clear a UIScrollList and add to it.
 */
using UnityEngine;

public class ListPopulatorRealMoney : MonoBehaviour {
	
	private int counter;
	
	private UIListItemContainer activeContainer;
	public UIListItemContainer[] listItem;

	public ListPopulatorRealMoney () {
	}

	#region Public methods
	
	public void ClearList( UIScrollList list ) {
	}
	
	
	public void AddNewItem( UIScrollList list, string name, Material mat, int totalCount ) {
	}

	#endregion Public methods
}
