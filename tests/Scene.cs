using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds test scenes as the engine would load them, and captures what the stand-in prints.
/// </summary>
static class Scene
{
	public static GameObject Make(string name, float x = 0, float y = 0, float z = 0, Transform parent = null, string tag = "Untagged", string layer = "Default")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.layer = LayerMask.NameToLayer(layer);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}
	
	public static T Add<T>(this GameObject go) where T : Component, new()
	{
		return go.AddComponent<T>();
	}
	
	public static Health Life(this GameObject go, float hitPoint)
	{
		Health health = go.AddComponent<Health>();
		health.hitPoint = hitPoint;
		health.maxHitPoint = hitPoint;
		return health;
	}
	
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
