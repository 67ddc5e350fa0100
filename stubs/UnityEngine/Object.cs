// Stand-in for Unity's UnityEngine.Object: names, the implicit bool that turns false once
// destroyed, Instantiate (a deep copy of the object's tree) and Destroy. Not the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		private string objectName = "";
		internal bool isDestroyed;
		
		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}
		
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.isDestroyed;
		}
		
		public static bool operator ==(Object a, Object b)
		{
			bool aLive = a, bLive = b;
			if (!aLive || !bLive)
				return aLive == bLive;
			return ReferenceEquals(a, b);
		}
		
		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public override string ToString()
		{
			return name;
		}
		
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			return Instantiate(original, source.transform.position, source.transform.rotation);
		}
		
		/// <summary>
		/// Copies the original's whole object with its children and components; references inside
		/// the copy point into the copy. The copy sits at the root, and its Awake runs.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = source.CopyTree(copies);
			copy.name = source.name + "(Clone)";
			foreach (Object o in copies.Values.ToList())
			{
				if (o is Component && !(o is Transform))
					((Component)o).PointInto(copies);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			PlayerLoop.AwakeTree(copy);
			return copies[original];
		}
		
		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}
		
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}
		
		/// <summary>
		/// Destroys now, or after t seconds of game time.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			if (!obj)
				return;
			if (t > 0)
				PlayerLoop.DestroyLater(obj, Time.time + t);
			else if (obj is GameObject)
				((GameObject)obj).DestroyTree();
			else if (obj is Component)
				((Component)obj).gameObject.RemoveComponent((Component)obj);
			else
				obj.isDestroyed = true;
		}
		
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Component> found = GameObject.Live().Where(go => go.activeInHierarchy).SelectMany(go => go.Components()).Where(c => type.IsInstanceOfType(c)).ToList();
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++)
				result.SetValue(found[i], i);
			return (Object[])result;
		}
		
		public static Object FindObjectOfType(Type type)
		{
			return FindObjectsOfType(type).FirstOrDefault();
		}
	}
}
