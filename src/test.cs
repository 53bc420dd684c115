using UnityEngine;

/// <summary>
/// Holds no behaviour; Start and Update are left empty.
/// </summary>
public class test : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
