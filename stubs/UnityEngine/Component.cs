// Stand-in for Unity's Component, Behaviour and MonoBehaviour: the look-ups that pass to the
// object, script messages called by name, and coroutines. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal bool isAwake;
		internal bool isStarted;
		public GameObject gameObject { get; internal set; }
		
		public Transform transform
		{
			get { return gameObject.transform; }
		}
		
		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
		
		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}
		
		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}
		
		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
		
		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
		
		public Component GetComponentInChildren(Type type)
		{
			return gameObject.GetComponentInChildren(type);
		}
		
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return gameObject.GetComponentsInChildren<T>();
		}
		
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			gameObject.SendMessage(methodName, value, options);
		}
		
		public void SendMessage(string methodName, object value)
		{
			gameObject.SendMessage(methodName, value);
		}
		
		internal void ResetLife()
		{
			isAwake = false;
			isStarted = false;
		}
		
		/// <summary>
		/// Points this copy's references to objects of the copied tree at their copies.
		/// </summary>
		internal void PointInto(Dictionary<Object, Object> copies)
		{
			for (Type type = GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(this);
					if (value is Object && copies.ContainsKey((Object)value))
						field.SetValue(this, copies[(Object)value]);
					else if (value is Object[])
					{
						// Only fields typed as an object or an array of objects are remapped here;
						// Unity's Instantiate also remaps such references held in serialized
						// lists.
						Object[] array = (Object[])((Object[])value).Clone();
						for (int i = 0; i < array.Length; i++)
							if (!ReferenceEquals(array[i], null) && copies.ContainsKey(array[i]))
								array[i] = copies[array[i]];
						field.SetValue(this, array);
					}
				}
			}
		}
	}
	
	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here; in Unity enabled is a property whose change calls OnEnable or
		/// OnDisable.
		/// </summary>
		public bool enabled = true;
	}
	
	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return PlayerLoop.StartCoroutine(this, routine);
		}
		
		/// <summary>
		/// Calls a method of this script by name, private ones and those of its base classes
		/// included; false when it has none.
		/// </summary>
		internal bool Call(string methodName, object value)
		{
			for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
				if (method == null)
					continue;
				object result;
				try
				{
					result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
				if (result is IEnumerator)
					StartCoroutine((IEnumerator)result);
				return true;
			}
			return false;
		}
	}
}
