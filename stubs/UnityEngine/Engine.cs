// Stand-in for the rest of Unity's UnityEngine that the scripts use: layers, random numbers,
// cameras, audio (a device: it plays nothing and prints one line per clip), colliders, bodies,
// animation and particles (printed, not drawn), levels, player preferences, and bare types for
// fields. Physics is not rebuilt: a raycast finds nothing. Not the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class LayerMask
	{
		private static List<string> layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
		
		/// <summary>
		/// Unity's built-in layers keep their numbers; any other name gets the next free user
		/// layer, the same one each time it is asked.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (!layers.Contains(layerName))
				layers.Add(layerName);
			return layers.IndexOf(layerName);
		}
	}
	
	public static class Random
	{
		private static System.Random random = new System.Random();
		
		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
		
		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
	
	public struct RaycastHit
	{
		public float distance;
	}
	
	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}
	
	public sealed class Camera : Behaviour
	{
		public static Camera main
		{
			get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(go => go.GetComponent<Camera>()).FirstOrDefault(c => c); }
		}
	}
	
	public class AudioClip : Object
	{
	}
	
	public sealed class AudioSource : Behaviour
	{
		public float volume = 1;
		
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("audio: " + clip.name + " plays on " + name + " at volume " + volume);
		}
		
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine("audio: " + clip.name + " plays at " + position);
		}
	}
	
	public class Collider : Component
	{
		public bool enabled = true;
	}
	
	public class Collision
	{
	}
	
	public sealed class Rigidbody : Component
	{
		public bool isKinematic;
		public float drag;
	}
	
	public sealed class CharacterController : Collider
	{
		public void Move(Vector3 motion)
		{
			transform.position = transform.position + motion;
		}
	}
	
	public sealed class Animation : Behaviour
	{
		public void Play(string animation)
		{
			Console.WriteLine("animation: " + animation + " plays on " + name);
		}
	}
	
	public class ParticleEmitter : Component
	{
		public int particleCount;
		
		public void Emit()
		{
			particleCount++;
			Console.WriteLine("particles: " + name + " emits");
		}
	}
	
	public sealed class EllipsoidParticleEmitter : ParticleEmitter
	{
		public void ClearParticles()
		{
			particleCount = 0;
		}
	}
	
	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "";
		
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Console.WriteLine("level: " + name + " loads");
		}
	}
	
	public static class PlayerPrefs
	{
		private static Dictionary<string, int> ints = new Dictionary<string, int>();
		
		public static int GetInt(string key, int defaultValue)
		{
			return ints.ContainsKey(key) ? ints[key] : defaultValue;
		}
		
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}
	
	public class Texture : Object
	{
	}
	
	public class Texture2D : Texture
	{
	}
	
	public class Material : Object
	{
	}
	
	public struct Color
	{
		public float r, g, b, a;
	}
	
	public sealed class GUITexture : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	internal static class SceneManagementNamespace
	{
	}
}
