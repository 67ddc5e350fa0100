/*
 * A non-generic IComparer that hands each comparison to Comparer.Default.
 */
using UnityEngine;
using System.Collections;

public class StructComparer : IComparer {
	public int Compare(object x, object y) {
		// Comparer.Default uses IComparable with the current culture. Null sorts before any value,
		// and two objects without IComparable throw ArgumentException.
		return Comparer.Default.Compare(x, y);
	}
}
