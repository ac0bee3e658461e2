// Stand-in for the Unity engine, not a rebuild: only the members the scripts call; the host plays the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> live = new List<Object>();
		public Object() { live.Add(this); }
		/// <summary>
		/// Returns the newest object of type T ever built in this stub, while Unity searches only
		/// active loaded objects.
		/// </summary>
		public static T FindObjectOfType<T>() where T : Object { return live.FindLast(o => o is T) as T; }
	}
	public class Component : Object { }
	public class MonoBehaviour : Component { }
	public class GameObject : Object
	{
		public bool activeSelf;
		public void SetActive(bool value) { activeSelf = value; }
	}
	public class AudioSource : Component
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}
	public class CanvasGroup : Component
	{
		float value = 1;
		public float alpha { get { return value; } set { this.value = Math.Clamp(value, 0, 1); } }
	}
	public static class Time { public static float time; }
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}
}
namespace UnityEngine.UI { public class Text : MonoBehaviour { public string text; } }
namespace UnityEngine.SceneManagement
{
	public struct Scene { public int buildIndex; }
	public static class SceneManager
	{
		static Scene active;
		public static Scene GetActiveScene() { return active; }
		/// <summary>
		/// Switches scene at once, whereas Unity finishes LoadScene in the next frame.
		/// </summary>
		public static void LoadScene(int buildIndex) { active.buildIndex = buildIndex; }
	}
}
