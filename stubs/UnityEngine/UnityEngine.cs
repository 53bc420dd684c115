// A plain stand-in for the Unity engine and its ad service, which are not rebuilt here: only the
// types and members that src/ calls, plus what a host needs to build a scene in code. No drawing,
// no hierarchy of parents, no events and no frame loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		// The active objects of the open scene, and the components on them, in the order they were made.
		public static T[] FindObjectsOfType<T>() where T : Object {
			return SceneManagement.SceneManager.objects.Where(o => o.activeSelf)
				.SelectMany(o => o.components.Prepend<Object>(o)).OfType<T>().ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		public string name;
		public bool activeSelf { get; private set; } = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			SceneManagement.SceneManager.objects.Add(this);
		}

		public GameObject gameObject => this;

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public static class Application {
		public static bool isQuitting { get; private set; }

		public static void Quit() {
			Console.WriteLine("Application.Quit: the application is asked to quit");
			isQuitting = true;
		}

		public static void OpenURL(string url) {
			Console.WriteLine("Application.OpenURL: " + url);
		}
	}

	public class RequireComponent : Attribute {
		public RequireComponent(Type type) {
		}
	}

	public class TooltipAttribute : Attribute {
		public TooltipAttribute(string tooltip) {
		}
	}

	public class MultilineAttribute : Attribute {
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// What a host has registered to build each scene, by the scene's name.
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();

		public static void LoadScene(string sceneName) {
			Console.WriteLine("SceneManager.LoadScene: " + sceneName);
			if (!scenes.TryGetValue(sceneName, out Action build)) {
				Console.WriteLine("SceneManager.LoadScene: no scene is registered as " + sceneName);
				return;
			}
			objects.Clear();
			build();
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}

	public class InputField : MonoBehaviour {
		public string text;
	}

	public class Button : MonoBehaviour {
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static void Show() {
			Console.WriteLine("Advertisement.Show: no ad is ready");
		}
	}
}
