using UnityEngine;
using System.Collections;

public partial class StructComparer : IComparer {
	public int Compare(object x, object y) {
		return Comparer.Default.Compare(x, y);
	}
}
