/*
 * Shows the finished story by activating story1Final when story1create is called, so story1Final
 * must be assigned in the Inspector beforehand.
 */
using UnityEngine;


public class storyOneScript : MonoBehaviour {
	public GameObject story1Final;

	public void OnString_StoryOneName1 (string value) {
	}

	public void OnString_storyOneName2 (string value) {
	}

	public void story1create(){
		story1Final.gameObject.SetActive (true);
	}

	
	// Use this for initialization
	void Start () {
	
	}
}
