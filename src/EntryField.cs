/*
 * Pairs a key name with the text of the attached InputField, which Story substitutes wherever "#"
 * plus that key appears.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(InputField))]
public class EntryField : MonoBehaviour {
	
	[Tooltip("Key to replace in the story with value from this field.")]
	public string fieldName;
	
	// Get the value from the InputField.
	public string GetValue() {
		return GetComponent<InputField>().text;
	}
}
