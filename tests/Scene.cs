using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Adds components to the objects that the example's Scene builds, and captures what the
/// stand-in prints.
/// </summary>
public static partial class Scene
{
	public static T Add<T>(this GameObject go) where T : Component, new()
	{
		return go.AddComponent<T>();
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
