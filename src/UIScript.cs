using UnityEngine;
using UnityEngine.UI; //need this for the buttons
using UnityEngine.SceneManagement; //need this for the scene loading
using UnityEngine.Advertisements; //need this for ads

/// <summary>
/// Button handlers for the menus and all twenty-five story templates; each reference must be
/// assigned in the scene or its handler throws when pressed.
/// </summary>
public class UIScript : MonoBehaviour {
  /// <summary>
  /// Assigned in the scene; no code here reads it.
  /// </summary>
  public Button[] buttons; //public button array
  public GameObject credits; //this variable holds the credits text and square and code to move them onto and off of the screen. Button assigned in the scene
  public GameObject helpWin; //help screen this is to open it closed it is the second part of the code below using the same obvc variable name
  /// <summary>
  /// Each story has a template object with the entry fields and a Final object showing the
  /// filled-in story.
  /// </summary>
  public GameObject storyOne;
	public GameObject story1Final;
	public GameObject storyTwo;
	public GameObject story2Final;
	public GameObject storyThree;
	public GameObject story3Final;
	public GameObject storyFour;
	public GameObject story4Final;
	public GameObject storyFive;
	public GameObject story5Final;
	public GameObject storySix;
	public GameObject story6Final;
	public GameObject storySeven;
	public GameObject story7Final;
	public GameObject storyEight;
	public GameObject story8Final;
	public GameObject storyNine;
	public GameObject story9Final;
	public GameObject storyTen;
	public GameObject story10Final;
	/// <summary>
	/// From eleven on the names use Roman numerals, but the handlers keep Arabic numbers, so
	/// story11 opens storyXI.
	/// </summary>
	public GameObject storyXI;
	public GameObject storyXIFinal;
	public GameObject storyXII;
	public GameObject storyXIIFinal;
	public GameObject storyXIII;
	public GameObject storyXIIIFinal;
	public GameObject storyXIV;
	public GameObject storyXIVFinal;
	public GameObject storyXV;
	public GameObject storyXVFinal;
	public GameObject storyXVI;
	public GameObject storyXVIFinal;
	public GameObject storyXVII;
	public GameObject storyXVIIFinal;
	public GameObject storyXVIII;
	public GameObject storyXVIIIFinal;
	public GameObject storyXIX;
	public GameObject storyXIXFinal;
	public GameObject storyXX;
	public GameObject storyXXFinal;
	public GameObject storyXXI;
	public GameObject storyXXIFinal;
	public GameObject storyXXII;
	public GameObject storyXXIIFinal;
	public GameObject storyXXIII;
	public GameObject storyXXIIIFinal;
	public GameObject storyXXIV;
	public GameObject storyXXIVFinal;
	public GameObject storyXXV;
	public GameObject storyXXVFinal;


  /// <summary>
  /// The scene name must match a scene in the build settings or loading fails.
  /// </summary>
  public void Play() {
    SceneManager.LoadScene("storyList");
  }

  public void Exit(){
    Application.Quit();
  }

  public void credsButton(){
    credits.SetActive(true); //Shows the credits and square below the title
  }

  public void helpWindow(){
    helpWin.SetActive(true);/// Shows the help section below title
  }

  public void helpX(){
    helpWin.SetActive(false);///closes the help section,
  }

  public void credX(){
    credits.SetActive(false); /// closes out the credits and square
  }
	/// <summary>
	/// Opening a template only activates it; the menu and other templates stay as they are.
	/// </summary>
	public void story1(){ //This secion is for opening the first story template an replicating for each .. have to do this or can't get it to work with all the buttons
		storyOne.SetActive (true); //Shows the first story template
	}
	/// <summary>
	/// Shows the result over the template without closing the template.
	/// </summary>
	public void story1create(){ //This is so when they write in the boxes and hit Done it shows the new story
		story1Final.SetActive (true);
	}
	/// <summary>
	/// The ad call returns before the ad finishes and the scene is loaded straight after, so the
	/// list reloads under the ad. Reloading storyList resets every opened template and result. If
	/// ads are not ready, Show does nothing and the scene still loads.
	/// </summary>
	public void storyExit(){ //this shows an ad and puts them back to the list when exiting out of the last story.. Works when building.
		Advertisement.Show();
		SceneManager.LoadScene("storyList");
	}
	/// <summary>
	/// Handlers from here on repeat the story1 pair, one open and one create per story.
	/// </summary>
	public void story2(){
		storyTwo.SetActive (true);
	}
	public void story2create(){
		story2Final.SetActive (true);
	}
	public void story3(){ 
		storyThree.SetActive (true);
	}
	public void story3create(){ 
		story3Final.SetActive (true);
	}
	public void story4(){ 
		storyFour.SetActive (true);
	}
	public void story4create(){ 
		story4Final.SetActive (true);
	}
	public void story5(){ 
		storyFive.SetActive (true);
	}
	public void story5create(){ 
		story5Final.SetActive (true);
	}
	public void story6(){ 
		storySix.SetActive (true);
	}
	public void story6create(){ 
		story6Final.SetActive (true);
	}
	public void story7(){ 
		storySeven.SetActive (true);
	}
	public void story7create(){ 
		story7Final.SetActive (true);
	}
	public void story8(){ 
		storyEight.SetActive (true);
	}
	public void story8create(){ 
		story8Final.SetActive (true);
	}
	public void story9(){ 
		storyNine.SetActive (true);
	}
	public void story9create(){ 
		story9Final.SetActive (true);
	}
	public void story10(){ 
		storyTen.SetActive (true);
	}
	public void story10create(){ 
		story10Final.SetActive (true);
	}
	public void story11(){ 
		storyXI.SetActive (true);
	}
	public void story11create(){ 
		storyXIFinal.SetActive (true);
	}
	public void story12(){ 
		storyXII.SetActive (true);
	}
	public void story12create(){ 
		storyXIIFinal.SetActive (true);
	}
	public void story13(){ 
		storyXIII.SetActive (true);
	}
	public void story13create(){ 
		storyXIIIFinal.SetActive (true);
	}
	public void story14(){ 
		storyXIV.SetActive (true);
	}
	public void story14create(){ 
		storyXIVFinal.SetActive (true);
	}
	public void story15(){ 
		storyXV.SetActive (true);
	}
	public void story15create(){ 
		storyXVFinal.SetActive (true);
	}
	public void story16(){ 
		storyXVI.SetActive (true);
	}
	public void story16create(){ 
		storyXVIFinal.SetActive (true);
	}
	public void story17(){ 
		storyXVII.SetActive (true);
	}
	public void story17create(){ 
		storyXVIIFinal.SetActive (true);
	}
	public void story18(){ 
		storyXVIII.SetActive (true);
	}
	public void story18create(){ 
		storyXVIIIFinal.SetActive (true);
	}
	public void story19(){ 
		storyXIX.SetActive (true);
	}
	public void story19create(){ 
		storyXIXFinal.SetActive (true);
	}
	public void story20(){ 
		storyXX.SetActive (true);
	}
	public void story20create(){ 
		storyXXFinal.SetActive (true);
	}
	public void story21(){ 
		storyXXI.SetActive (true);
	}
	public void story21create(){ 
		storyXXIFinal.SetActive (true);
	}
	public void story22(){ 
		storyXXII.SetActive (true);
	}
	public void story22create(){ 
		storyXXIIFinal.SetActive (true);
	}
	public void story23(){ 
		storyXXIII.SetActive (true);
	}
	public void story23create(){ 
		storyXXIIIFinal.SetActive (true);
	}
	public void story24(){ 
		storyXXIV.SetActive (true);
	}
	public void story24create(){ 
		storyXXIVFinal.SetActive (true);
	}
	public void story25(){ 
		storyXXV.SetActive (true);
	}
	public void story25create(){ 
		storyXXVFinal.SetActive (true);
	}
	//end story template opendings//  :
	public void siteButton(){
		// Each link opens in the device's browser or app outside the game.
		Application.OpenURL("http://www.example-studio.example");
	}
	public void facebookButton(){
		Application.OpenURL("https://www.facebook.com/ExampleStudio");
	}
	public void twitterButton(){
		Application.OpenURL("https://www.twitter.com/ExampleStudio");
	}
}
