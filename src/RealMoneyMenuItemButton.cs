using UnityEngine;

public class RealMoneyMenuItemButton : MonoBehaviour {
	public int id;
	/// <summary>
	/// Static, so all item buttons share one previous and one current selection.
	/// </summary>
	public static int oldId;
    /// <summary>
    /// A single shared selection means picking one item replaces the last.
    /// </summary>
    public static int selectedId = 0;
	

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	#region On Click events
	public void OnClick () {
	}
	#endregion On Click events
}
