using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Text is required because UpdateStory writes the finished story into it every frame.
/// </summary>
[RequireComponent(typeof(UnityEngine.UI.Text))]
public class Story : MonoBehaviour {
	
	[Tooltip("Put story text here, with string like #KEY defining key values.")]
	[Multiline]
	public string storyTemplate;
	
	// Update is called once per frame
	void Update () {
		// Rebuilding every frame keeps the story in step with typing but searches the whole scene
		// each time.
		UpdateStory();
	}
	
	/// <summary>
	/// Fields are found in every scene object, not just this story's, so field names must be unique
	/// across all shown templates.
	/// </summary>
	public void UpdateStory() {
		// Copy the story template.
		string story = storyTemplate;

		// Find all EntryFields, and replace each field name with its value, longest names first
		foreach (EntryField entryField in FindObjectsOfType<EntryField>().OrderByDescending(f => f.fieldName?.Length)) {
			string field = entryField.fieldName;
			// Get the text from the EntryField.
			string text = entryField.GetValue();
			// Replacement is literal; longer keys go first, so "#NAME" can't eat "#NAME2". An empty
			// fieldName would replace every "#".
			story = story.Replace("#" + field, text);
		}

		// Change the text displayed by the UI.Text.
		GetComponent<Text>().text = story;
	}
}
