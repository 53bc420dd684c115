/*
 * Tests drive UIScript's handlers against the stub engine. The constructor registers a "storyList"
 * scene and loads it. The scene gives a fresh UIScript every public GameObject field as a hidden
 * object named after that field. Shown then names the objects that a handler made active. Printed
 * captures what the stubs write to the console, which lets tests check ad, scene-load and
 * open-address calls. Fill builds entry fields and a Story to test how a template is filled.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

// One class, so the tests run one after another: the open scene is shared.
public class JobTests {
	/// <summary>
	/// Suffixes for stories 1 to 25, read at index n - 1; for example n = 12 gives "XII", so
	/// story12 shows storyXII.
	/// </summary>
	static readonly string[] Numbers = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
		"XI", "XII", "XIII", "XIV", "XV", "XVI", "XVII", "XVIII", "XIX", "XX", "XXI", "XXII", "XXIII", "XXIV", "XXV" };
	/// <summary>
	/// Set again each time the scene is built, so after a LoadScene it refers to the new scene's
	/// UIScript.
	/// </summary>
	UIScript ui;

	// "storyList": a UIScript with every GameObject field set to a hidden object named after the field.
	public JobTests() {
		SceneManager.scenes["storyList"] = () => {
			ui = new GameObject("UI").AddComponent<UIScript>();
			foreach (FieldInfo field in typeof(UIScript).GetFields().Where(f => f.FieldType == typeof(GameObject))) {
				GameObject hidden = new GameObject(field.Name);
				hidden.SetActive(false);
				field.SetValue(ui, hidden);
			}
		};
		SceneManager.LoadScene("storyList");
	}

	string[] Shown() {
		// The UI holder is active from the start, so it is left out; hidden objects are already
		// skipped by FindObjectsOfType.
		return Object.FindObjectsOfType<GameObject>().Where(o => o != ui.gameObject).Select(o => o.name).ToArray();
	}

	static string Printed(Action action) {
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try {
			action();
		} finally {
			// Restored in finally so that a throwing action does not leave later tests writing
			// into this buffer.
			Console.SetOut(console);
		}
		return printed.ToString();
	}

	static string Fill(string template, params string[] keysAndTexts) {
		// Arguments come as key, text pairs: the even index is the key, the next one its text.
		for (int i = 0; i < keysAndTexts.Length; i += 2) {
			GameObject entry = new GameObject(keysAndTexts[i]);
			entry.AddComponent<InputField>().text = keysAndTexts[i + 1];
			entry.AddComponent<EntryField>().fieldName = keysAndTexts[i];
		}
		GameObject result = new GameObject("result");
		Text text = result.AddComponent<Text>();
		Story story = result.AddComponent<Story>();
		story.storyTemplate = template;
		// Called directly because the stubs run no frames; the result is read back from the Text
		// on the same object.
		story.UpdateStory();
		return text.text;
	}

	[Fact]
	public void PlayLoadsTheStoryList() {
		UIScript menu = ui;
		menu.Play();
		// A different instance proves the scene was rebuilt.
		Assert.NotSame(menu, ui);
	}

	[Fact]
	public void StoryExitAsksForAnAdAndReloadsTheList() {
		ui.story1();
		ui.story1create();
		string printed = Printed(ui.storyExit);
		Assert.Contains("Advertisement.Show", printed);
		Assert.Contains("SceneManager.LoadScene: storyList", printed);
		// After the reload every object is hidden again.
		Assert.Empty(Shown());
	}

	[Fact]
	public void ExitQuits() {
		ui.Exit();
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void CreditsAreShownAndHidden() {
		ui.credsButton();
		Assert.Equal(new[] { "credits" }, Shown());
		ui.credX();
		Assert.Empty(Shown());
	}

	[Fact]
	public void HelpIsShownAndHidden() {
		ui.helpWindow();
		Assert.Equal(new[] { "helpWin" }, Shown());
		ui.helpX();
		Assert.Empty(Shown());
	}

	[Fact]
	public void LinksOpenTheirAddresses() {
		Assert.Contains("OpenURL: http://www.example-studio.example", Printed(ui.siteButton));
		Assert.Contains("OpenURL: https://www.facebook.com/ExampleStudio", Printed(ui.facebookButton));
		Assert.Contains("OpenURL: https://www.twitter.com/ExampleStudio", Printed(ui.twitterButton));
	}

	[Fact]
	public void EveryStoryHandlerShowsItsOwnObjectAndNoOther() {
		for (int n = 1; n <= 25; n++) {
			// Final objects use the digit up to 10, such as story3Final, and the suffix above it,
			// such as storyXIIFinal.
			string final = n <= 10 ? "story" + n + "Final" : "story" + Numbers[n - 1] + "Final";
			foreach ((string handler, string shown) in new[] { ("story" + n, "story" + Numbers[n - 1]), ("story" + n + "create", final) }) {
				// Reloading first hides everything, so only this handler's effect is counted.
				SceneManager.LoadScene("storyList");
				typeof(UIScript).GetMethod(handler).Invoke(ui, null);
				Assert.Equal(new[] { shown }, Shown());
			}
		}
	}

	[Fact]
	public void StoryOneScriptShowsTheResult() {
		storyOneScript script = ui.storyOne.AddComponent<storyOneScript>();
		script.story1Final = ui.story1Final;
		script.story1create();
		Assert.Equal(new[] { "story1Final" }, Shown());
	}

	[Fact]
	public void StoryReplacesEachKeyWithItsTypedText() {
		Assert.Equal("Ann found a key.", Fill("#NAME found #THING.", "NAME", "Ann", "THING", "a key"));
	}

	[Fact]
	public void AShorterKeyDoesNotReplaceInsideALongerOne() {
		Assert.Equal("Ann met Bo.", Fill("#NAME met #NAME2.", "NAME", "Ann", "NAME2", "Bo"));
	}
}
