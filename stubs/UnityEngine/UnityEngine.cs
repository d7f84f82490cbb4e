// A plain stand-in for Unity's engine (UnityEngine), which can't run here. It holds only the members
// that the game's scripts, the example and the tests call. example/ plays the engine's part: it builds
// the scene's objects, calls Start through SendMessage, sets the keys held and calls Update each frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		// The current scene's objects, in the order they were made; the host runs their Start and Update.
		public static readonly List<GameObject> scene = new List<GameObject>();
		private List<Component> components = new List<Component>();
		public string name;

		public GameObject(string thename)
		{
			name = thename;
			scene.Add(this);
		}

		// Stands in for loading another scene: the previous scene's objects are dropped.
		public static void UnloadScene()
		{
			scene.Clear();
		}

		public static GameObject Find(string thename)
		{
			return scene.Find(theobject => theobject.name == thename);
		}

		public Component AddComponent(Type componenttype)
		{
			Component thecomponent = (Component)Activator.CreateInstance(componenttype);
			thecomponent.gameObject = this;
			components.Add(thecomponent);
			return thecomponent;
		}

		public T GetComponent<T>()
		{
			foreach (Component thecomponent in components)
			{
				if (thecomponent is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		// Calls the named method on each of the object's components that has it, private ones too.
		public void SendMessage(string methodname)
		{
			foreach (Component thecomponent in components)
			{
				MethodInfo themethod = thecomponent.GetType().GetMethod(methodname, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (themethod != null)
				{
					themethod.Invoke(thecomponent, null);
				}
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Animator : Component
	{
		// The state playing, kept so that the host can show it.
		public string state;

		public void Play(string statename)
		{
			state = statename;
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		// Every clip played, in order, kept so that the host can tell what the speaker gave out.
		public List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip);
		}
	}

	public static class Input
	{
		private static List<string> held = new List<string>();
		private static List<string> heldbefore = new List<string>();

		// The host's call at the start of each frame: the keys held in it, by Unity's key names.
		public static void SetKeys(params string[] keys)
		{
			heldbefore = held;
			held = new List<string>(keys);
		}

		public static bool GetKey(string keyname)
		{
			return held.Contains(keyname);
		}

		public static bool GetKeyDown(string keyname)
		{
			return held.Contains(keyname) && !heldbefore.Contains(keyname);
		}
	}

	public static class Time
	{
		// The host runs a fixed 60 frames a second.
		public static float deltaTime = 1f / 60f;
	}

	public static class Random
	{
		private static System.Random generator = new System.Random();

		// The max is left out.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}

		// Both ends can come out.
		public static float Range(float min, float max)
		{
			return min + (max - min) * (generator.Next(0, 1000001) / 1000000f);
		}
	}
}
