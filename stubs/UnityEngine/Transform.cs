// Stand-in for Unity's Transform: position and rotation, local and in the world, through the
// parent chain. Scale is kept as a value and does not scale the children. Not the engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		private Transform parentTransform;
		private List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		
		internal IEnumerable<Transform> Children()
		{
			return children.ToList();
		}
		
		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}
		
		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}
		
		/// <summary>
		/// Re-parenting keeps the world position and rotation, as in Unity.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				SetParentLocal(value, Vector3.zero, Quaternion.identity);
				position = worldPosition;
				rotation = worldRotation;
			}
		}
		
		internal void SetParentLocal(Transform newParent, Vector3 newLocalPosition, Quaternion newLocalRotation)
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add(this);
			localPosition = newLocalPosition;
			localRotation = newLocalRotation;
		}
		
		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}
}
