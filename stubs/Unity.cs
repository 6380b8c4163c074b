// Stand-in for Unity and NGUI: only the members src/ and example/ call, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class GameObject
	{
		public string name;
		public List<MonoBehaviour> components = [];
		public List<GameObject> children = [];

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			parent?.children.Add(this);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public IEnumerable<T> InChildren<T>() => components.OfType<T>().Concat(children.SelectMany(child => child.InChildren<T>()));

		public void SetActive(bool active)
		{
			foreach (MonoBehaviour component in components)
			{
				// Unlike Unity, calls its own components' OnEnable or OnDisable on every call,
				// even without a change, and skips children.
				component.GetType().GetMethod(active ? "OnEnable" : "OnDisable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public string name => gameObject.name;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public T[] GetComponentsInChildren<T>() => gameObject.InChildren<T>().ToArray();
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Memory only; Unity's PlayerPrefs persist across runs.
		/// </summary>
		private static Dictionary<string, string> values = new();

		public static string GetString(string key) => values.GetValueOrDefault(key, "");

		public static void SetString(string key, string value) => values[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}

public class UICheckbox : MonoBehaviour
{
	public bool isChecked;
}

public class UIEventListener : MonoBehaviour
{
	public Action<GameObject> onClick;

	public static UIEventListener Get(GameObject go) => go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
}
