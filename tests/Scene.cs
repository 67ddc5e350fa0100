/*
 * Output swaps Console.Out for a buffer around an action and restores it even if the action
 * throws; tests run one at a time because they share it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Captures what the stand-in prints.
/// </summary>
public static partial class Scene
{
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
