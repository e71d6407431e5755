// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class GameObject {
		public int layer;
		public bool activeSelf { get; private set; } = true;
		private readonly List<Component> components = new();

		public T AddComponent<T>() where T : Component {
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			components.Add(component);
			// Awake runs at once even on an inactive object, and Start is never sent; Unity defers
			// both until the object is active.
			Send(component, "Awake");
			if (activeSelf) Send(component, "OnEnable");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// No OnDisable is sent on deactivation, unlike Unity.
		/// </summary>
		public void SetActive(bool value) {
			bool wasActive = activeSelf;
			activeSelf = value;
			if (value && !wasActive) SendMessage("OnEnable");
		}

		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components) Send(component, methodName, value);
		}

		// Unity sends its messages to private methods too.
		private static void Send(Component component, string methodName, object value = null) {
			var method = component.GetType().GetMethod(methodName, Instance | Public | NonPublic);
			method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public static class Mathf {
		// Halves go to the even number, as in Unity.
		public static int RoundToInt(float f) => (int)Math.Round(f);
	}

	public static class LayerMask {
		// The index in the layers list of ProjectSettings/TagManager.asset, else -1.
		public static int NameToLayer(string layerName) {
			string[] lines = File.ReadAllLines(AppContext.BaseDirectory + "ProjectSettings/TagManager.asset");
			int first = Array.FindIndex(lines, line => line.Trim() == "layers:") + 1;
			for (int i = first; i < lines.Length && lines[i].TrimStart().StartsWith("-"); i++)
				if (lines[i].Trim(' ', '-') == layerName) return i - first;
			return -1;
		}
	}
}

namespace UnityEngine.SceneManagement {}
