// Stand-in for Unity's GameObject: the scene's objects with tag, layer, active state and
// components, the Find calls, the component look-ups by name or type and SendMessage. Not the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	
	public sealed class GameObject : Object
	{
		private static List<GameObject> scene = new List<GameObject>();
		private List<Component> components = new List<Component>();
		private bool isActive = true;
		internal bool isAsset;
		public string tag = "Untagged";
		public int layer;
		
		public GameObject() : this("New Game Object")
		{
		}
		
		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			components.Add(new Transform { gameObject = this });
		}
		
		public Transform transform
		{
			get { return (Transform)components[0]; }
		}
		
		public bool activeSelf
		{
			get { return isActive; }
		}
		
		public bool activeInHierarchy
		{
			get { return isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		
		internal static List<GameObject> Live()
		{
			return scene.Where(go => go && !go.isAsset).ToList();
		}
		
		internal static void Clear()
		{
			foreach (GameObject go in scene)
				go.isDestroyed = true;
			scene.Clear();
		}
		
		internal IEnumerable<Component> Components()
		{
			return components.ToList();
		}
		
		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (Transform child in transform.Children())
				foreach (GameObject go in child.gameObject.Tree())
					yield return go;
		}
		
		/// <summary>
		/// Activates or deactivates this object and all its children; Awake runs on components
		/// that had not woken yet.
		/// </summary>
		public void SetActiveRecursively(bool state)
		{
			foreach (GameObject go in Tree())
				go.isActive = state;
			if (state)
				PlayerLoop.AwakeTree(this);
		}
		
		/// <summary>
		/// Only whole names are compared here, so a path such as "Parent/Child" finds nothing,
		/// while Unity's Find walks the hierarchy for names containing a slash.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Live().FirstOrDefault(go => go.activeInHierarchy && go.name == name);
		}
		
		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Live().Where(go => go.activeInHierarchy && go.tag == tag).ToArray();
		}
		
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			PlayerLoop.AwakeTree(this);
			return component;
		}
		
		internal void RemoveComponent(Component component)
		{
			component.isDestroyed = true;
			components.Remove(component);
		}
		
		internal static bool IsNamed(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
				if (type.Name == name)
					return true;
			return false;
		}
		
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => IsNamed(c.GetType(), type));
		}
		
		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
		
		/// <summary>
		/// This object and its children, depth first, on active objects only, as Unity does.
		/// </summary>
		public Component GetComponentInChildren(Type type)
		{
			return Tree().Where(go => go.activeInHierarchy).SelectMany(go => go.components).FirstOrDefault(c => type.IsInstanceOfType(c));
		}
		
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return Tree().Where(go => go.activeInHierarchy).SelectMany(go => go.components).OfType<T>().ToArray();
		}
		
		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}
		
		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}
		
		/// <summary>
		/// Calls the method on every script of this object; with no receiver that is an error
		/// unless DontRequireReceiver is given.
		/// </summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				received |= script.Call(methodName, value);
			// With no receiver this stub throws MissingMethodException, while Unity only logs an
			// error.
			if (!received && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException("SendMessage " + methodName + " has no receiver on " + name + "!");
		}
		
		internal GameObject CopyTree(Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag;
			copy.layer = layer;
			copy.isActive = isActive;
			copies[this] = copy;
			copies[transform] = copy.transform;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components.Skip(1))
			{
				Component cc = (Component)c.Copy();
				cc.gameObject = copy;
				cc.ResetLife();
				copy.components.Add(cc);
				copies[c] = cc;
			}
			foreach (Transform child in transform.Children())
			{
				GameObject childCopy = child.gameObject.CopyTree(copies);
				childCopy.transform.SetParentLocal(copy.transform, child.localPosition, child.localRotation);
			}
			return copy;
		}
		
		internal void DestroyTree()
		{
			foreach (GameObject go in Tree().ToList())
			{
				go.isDestroyed = true;
				foreach (Component c in go.components)
					c.isDestroyed = true;
			}
			transform.parent = null;
		}
	}
}
