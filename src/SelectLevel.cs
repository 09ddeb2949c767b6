/*
 * Runs a level-select screen. On start it marks level 1 as cleared, swaps the lock sprite onto the
 * buttons of levels not yet reached, and asks an object named AdsInAppManager to show an
 * interstitial ad. Clicking a level plays a click sound and checks that level's "levelNCleared"
 * preference. If that value is 1, it stores "currentLevel" and the level's settings in
 * PlayerPrefs, then loads scene 2. Escape and the back button both load scene 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

//this class is used for selecting the levels .....
public class SelectLevel : MonoBehaviour
{
	public SelectLevel(System.UIntPtr ptr) : base(ptr) { }
	/// <summary>
	/// Sprite that checkForLevelLocked puts on the images of locked levels; it never puts the
	/// original sprite back.
	/// </summary>
	public Sprite lockImage;
	/// <summary>
	/// The code never changes lvl1, because level 1 is always open; lvl2 to lvl10 are matched to
	/// level numbers by checkForLevelLocked.
	/// </summary>
	public Image lvl1;
	public Image lvl2;
	public Image lvl3;
	public Image lvl4;
	public Image lvl5;
	public Image lvl6;
	public Image lvl7;
	public Image lvl8;
	public Image lvl9;
	public Image lvl10;
	void Start ()
	{
		// A fresh install has no "level1Cleared" key, so writing 1 here on every start lets level
		// 1 pass the check in levelClicked.
		PlayerPrefs.SetInt ("level1Cleared", 1);
		PlayerPrefs.Save ();


		//as the level gets cleared one by one....it,s corresponding image should appear ...
		checkForLevelLocked ();
		//to show the interstitial ad when a player switches to play diffrent levels....
		GameObject.Find ("AdsInAppManager").GetComponent<AdsInappManager> ().showInterstitialAd ();
	}
	void Update ()
	{
		//to go back to the previous scene on clicking the back button(here the back button is escape key)
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// GetKeyDown is true only in the frame the key goes down, so one press loads scene 0
			// once.
			Application.LoadLevel (0);
		}
	}
	public void levelClicked (int number)
	{
		// The sound plays before the lock check, so clicks on locked levels also make it.
		GameObject.Find ("SoundManager").GetComponent<AudioSource> ().Play ();

		//the level selected should only open if it is not locked....
		if (PlayerPrefs.HasKey ("level" + number + "Cleared")) {
			if (PlayerPrefs.GetInt ("level" + number + "Cleared") == 1) {

				// Both "currentLevel" and the level settings are saved before scene 2 is loaded.
				PlayerPrefs.SetInt ("currentLevel", number);
				PlayerPrefs.Save ();
				setPrefsForLevels (number);
				Application.LoadLevel (2);
			}
		} else {
		}
	}
	public void backButtonClicked ()
	{
		GameObject.Find ("SoundManager").GetComponent<AudioSource> ().Play ();
		Application.LoadLevel (0);
	}
/*
 * levelNumber is the level which is selected by the player....
 * Preference for that level clicked is set for initialisation of field(the no of dinosaurs are also obtained
 * from this perference)
 * no. of dinosaurs...type1(air),type2(ground),maximum time,health loss values.
 */
	private void setPrefsForLevels (int levelNumber)
	{
		// Each branch writes all four keys. For example, level 4 gives type1Dinos 2, type2Dinos 3,
		// maxTime 135 and healthLoss 50. A number outside 1 to 10 matches no branch and leaves the
		// earlier values as they were.
		if (levelNumber == 1) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 2);
			PlayerPrefs.SetFloat ("maxTime", 100f);
			PlayerPrefs.SetFloat ("healthLoss", 100f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 2) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 2);
			PlayerPrefs.SetFloat ("maxTime", 110f);
			PlayerPrefs.SetFloat ("healthLoss", 50f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 3) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 110f);
			PlayerPrefs.SetFloat ("healthLoss", 100f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 4) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 135f);
			PlayerPrefs.SetFloat ("healthLoss", 50f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 5) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 100f);
			PlayerPrefs.SetFloat ("healthLoss", 25f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 6) {
			PlayerPrefs.SetInt ("type1Dinos", 2);
			PlayerPrefs.SetInt ("type2Dinos", 2);
			PlayerPrefs.SetFloat ("maxTime", 100f);
			PlayerPrefs.SetFloat ("healthLoss", 20f);
			PlayerPrefs.Save ();
		} else if (levelNumber == 7) {
			PlayerPrefs.SetInt ("type1Dinos", 3);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 200f);
			PlayerPrefs.SetFloat ("healthLoss", 50f);
			PlayerPrefs.Save ();

		} else if (levelNumber == 8) {
			PlayerPrefs.SetInt ("type1Dinos", 4);
			PlayerPrefs.SetInt ("type2Dinos", 4);
			PlayerPrefs.SetFloat ("maxTime", 210f);
			PlayerPrefs.SetFloat ("healthLoss", 100f);
			PlayerPrefs.Save ();

		} else if (levelNumber == 9) {
			PlayerPrefs.SetInt ("type1Dinos", 4);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 210f);
			PlayerPrefs.SetFloat ("healthLoss", 50f);
			PlayerPrefs.Save ();

		} else if (levelNumber == 10) {
			PlayerPrefs.SetInt ("type1Dinos", 4);
			PlayerPrefs.SetInt ("type2Dinos", 3);
			PlayerPrefs.SetFloat ("maxTime", 250f);
			PlayerPrefs.SetFloat ("healthLoss", 20f);
			PlayerPrefs.Save ();

		}
	}
	private void checkForLevelLocked ()
	{
		// Checks levels 2 to 10 in order. The first level N whose flag is not 1 (a missing key
		// reads as 0) locks images N through 10 and returns, so flags after it are ignored. For
		// example, if levels 2 to 4 are cleared and level 5 is not, lvl5 to lvl10 get lockImage.
		if (PlayerPrefs.GetInt ("level2Cleared") == 1) {
		} else {
			lvl2.sprite = lockImage;
			lvl3.sprite = lockImage;
			lvl4.sprite = lockImage;
			lvl5.sprite = lockImage;
			lvl6.sprite = lockImage;
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level3Cleared") == 1) {
		} else {
			lvl3.sprite = lockImage;
			lvl4.sprite = lockImage;
			lvl5.sprite = lockImage;
			lvl6.sprite = lockImage;
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level4Cleared") == 1) {
		} else {
			lvl4.sprite = lockImage;
			lvl5.sprite = lockImage;
			lvl6.sprite = lockImage;
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level5Cleared") == 1) {
		} else {
			lvl5.sprite = lockImage;
			lvl6.sprite = lockImage;
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level6Cleared") == 1) {
		} else {
			lvl6.sprite = lockImage;
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level7Cleared") == 1) {
		} else {
			lvl7.sprite = lockImage;
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level8Cleared") == 1) {
		} else {
			lvl8.sprite = lockImage;
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		if (PlayerPrefs.GetInt ("level9Cleared") == 1) {
		} else {
			lvl9.sprite = lockImage;
			lvl10.sprite = lockImage;
			return;
		}
		// If level 10 is cleared, every image keeps the sprite it already had.
		if (PlayerPrefs.GetInt ("level10Cleared") == 1) {
		} else {
			lvl10.sprite = lockImage;
			return;
		}


	}
}
