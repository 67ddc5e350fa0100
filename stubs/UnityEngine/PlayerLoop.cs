// Stand-in for Unity's player loop: scene loading, Awake, Start, FixedUpdate, Update, coroutines,
// LateUpdate and late destruction, frame by frame, with Time advancing. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		private static bool isLoading;
		private static List<Coroutine> coroutines = new List<Coroutine>();
		private static List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		private static float fixedTime;
		private static int frameCount;
		
		/// <summary>
		/// Clears the scene and builds a new one, as the engine loads a scene: every object's
		/// fields are set before Awake runs, then Awake runs on all of them.
		/// </summary>
		public static void LoadScene(Action build)
		{
			GameObject.Clear();
			coroutines.Clear();
			destroys.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			fixedTime = 0;
			isLoading = true;
			try
			{
				build();
			}
			finally
			{
				isLoading = false;
			}
			foreach (GameObject go in GameObject.Live().Where(go => go.transform.parent == null))
				AwakeTree(go);
		}
		
		/// <summary>
		/// Turns a built object into an asset, a prefab: out of the scene, so that nothing finds,
		/// updates or wakes it, and ready to be instantiated.
		/// </summary>
		public static void MakeAsset(GameObject root)
		{
			foreach (GameObject go in root.Tree())
				go.isAsset = true;
		}
		
		internal static void AwakeTree(GameObject root)
		{
			if (isLoading || root.isAsset)
				return;
			foreach (GameObject go in root.Tree().ToList())
				foreach (MonoBehaviour script in go.Components().OfType<MonoBehaviour>())
					if (!script.isAwake && go.activeInHierarchy && go)
					{
						script.isAwake = true;
						script.Call("Awake", null);
					}
		}
		
		/// <summary>
		/// Runs one frame: Start where it is due, the fixed steps, Update, coroutines, LateUpdate.
		/// </summary>
		public static void Frame()
		{
			Time.deltaTime = Time.frameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			frameCount++;
			Send("Start");
			while (fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
			{
				fixedTime += Time.fixedDeltaTime;
				Send("FixedUpdate");
			}
			Send("Update");
			foreach (Coroutine c in coroutines.ToList())
				if (c.waitFrame <= frameCount && c.waitUntil <= Time.time + 1e-5f)
					Step(c);
			Send("LateUpdate");
			foreach (KeyValuePair<Object, float> d in destroys.ToList())
				if (d.Value <= Time.time + 1e-5f)
				{
					destroys.Remove(d);
					Object.Destroy(d.Key);
				}
		}
		
		/// <summary>
		/// Runs frames until the given seconds of game time have passed.
		/// </summary>
		public static void Run(float seconds)
		{
			float end = Time.time + seconds - 1e-4f;
			while (Time.time < end)
				Frame();
		}
		
		private static void Send(string message)
		{
			foreach (GameObject go in GameObject.Live())
				foreach (MonoBehaviour script in go.Components().OfType<MonoBehaviour>())
				{
					if (!script || !script.enabled || !go.activeInHierarchy || !script.isAwake)
						continue;
					if (message == "Start")
					{
						if (script.isStarted)
							continue;
						script.isStarted = true;
					}
					else if (!script.isStarted)
						continue;
					script.Call(message, null);
				}
		}
		
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}
		
		private static void Step(Coroutine c)
		{
			if (!c.owner || !c.owner.gameObject.activeInHierarchy || !c.routine.MoveNext())
			{
				coroutines.Remove(c);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.waitFrame = frameCount + 1;
			c.waitUntil = wait == null ? 0 : Time.time + wait.seconds;
		}
		
		internal static void DestroyLater(Object obj, float when)
		{
			destroys.Add(new KeyValuePair<Object, float>(obj, when));
		}
	}
	
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float waitUntil;
		internal int waitFrame;
	}
	
	public sealed class WaitForSeconds
	{
		internal float seconds;
		
		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
	
	public static class Time
	{
		internal const float frameTime = 0.02f;
		public static float time;
		public static float deltaTime = frameTime;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1;
	}
}
