// Stand-in for the Unity engine: the members called here, one scene in memory, no window.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;

	public static T FindObjectOfType<T>() where T : Object {
		return GameObject.scene.FindLast(o => o.script is T)?.script as T;
	}
}

public class MonoBehaviour : Object {
	public GameObject gameObject;
}

public class GameObject : Object {
	internal static List<GameObject> scene = new();
	internal MonoBehaviour script;
	public bool activeSelf { get; private set; } = true;

	public GameObject(string name) {
		this.name = name;
		scene.Add(this);
	}

	public static GameObject Find(string name) { return scene.FindLast(o => o.name == name); }
	public void SetActive(bool value) { activeSelf = value; }

	/// <summary>
	/// Holds one script and calls no Awake or OnEnable, unlike Unity, which keeps every component
	/// and calls both.
	/// </summary>
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		script = new T { gameObject = this };
		return (T)script;
	}

	public void SendMessage(string method) {
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
	}
}

public static class PlayerPrefs {
	static Dictionary<string, object> prefs = new();

	public static bool HasKey(string key) { return prefs.ContainsKey(key); }
	public static string GetString(string key) { return prefs.TryGetValue(key, out object value) ? (string)value : ""; }
	public static int GetInt(string key) { return prefs.TryGetValue(key, out object value) ? (int)value : 0; }
	public static void SetString(string key, string value) { prefs[key] = value; }
	public static void SetInt(string key, int value) { prefs[key] = value; }
	public static void DeleteAll() { prefs.Clear(); }
}

public static class Application {
	public static void Quit() { Console.WriteLine("Quit"); }
	public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
}

public static class Random {
	public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); }
}
