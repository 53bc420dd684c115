// The start: does the engine's part for the scripts in src/. It builds the two scenes in code, loads
// "menu", takes each argument as one user action (a bare word presses that button, KEY=text types
// into the entry field KEY), runs one frame after each and prints what is shown.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

SceneManager.scenes["menu"] = () => {
	UIScript ui = new GameObject("UI").AddComponent<UIScript>();
	ui.credits = Hidden("credits");
	ui.helpWin = Hidden("helpWin");
};
SceneManager.scenes["storyList"] = () => {
	UIScript ui = new GameObject("UI").AddComponent<UIScript>();
	foreach (FieldInfo field in typeof(UIScript).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith("story"))) {
		field.SetValue(ui, Hidden(field.Name));
	}
	ui.story1Final.AddComponent<Text>();
	ui.story1Final.AddComponent<Story>().storyTemplate = "#NAME found #THING in #PLACE.";
	foreach (string key in new[] { "NAME", "THING", "PLACE" }) {
		GameObject entry = new GameObject(key);
		entry.AddComponent<InputField>().text = "";
		entry.AddComponent<EntryField>().fieldName = key;
	}
	ui.storyOne.AddComponent<storyOneScript>().story1Final = ui.story1Final;
};
SceneManager.LoadScene("menu");

foreach (string action in args) {
	if (Application.isQuitting) {
		break;
	}
	int equals = action.IndexOf('=');
	if (equals >= 0) {
		string key = action.Substring(0, equals);
		EntryField field = Object.FindObjectsOfType<EntryField>().FirstOrDefault(f => f.fieldName == key);
		if (field == null) {
			Console.WriteLine("no entry field is named " + key);
		} else {
			field.GetComponent<InputField>().text = action.Substring(equals + 1);
		}
	} else {
		bool pressed = false;
		foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>()) {
			MethodInfo handler = behaviour.GetType().GetMethod(action, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (handler == null) {
				continue;
			}
			pressed = true;
			try {
				handler.Invoke(behaviour, null);
			} catch (TargetInvocationException e) {
				Console.WriteLine(action + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
		if (!pressed) {
			Console.WriteLine("no shown button does " + action);
		}
	}
	// One frame: the engine calls Update on every active behaviour, even a private one.
	foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>()) {
		behaviour.GetType().GetMethod("Update", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, null);
	}
	Console.WriteLine("> " + action);
	Console.WriteLine("  shown: " + string.Join(", ", Object.FindObjectsOfType<GameObject>().Select(o => o.name)));
	foreach (Text text in Object.FindObjectsOfType<Text>()) {
		Console.WriteLine("  text of " + text.gameObject.name + ": " + text.text);
	}
}

static GameObject Hidden(string name) {
	GameObject gameObject = new GameObject(name);
	gameObject.SetActive(false);
	return gameObject;
}
