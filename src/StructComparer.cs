using UnityEngine;
using System.Collections;

public partial class StructComparer : IComparer {

}
