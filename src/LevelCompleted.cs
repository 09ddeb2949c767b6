using UnityEngine;

/// <summary>
/// Win screen. It unlocks the level after the current one, capped at 10, and stores that level's
/// settings when Next is pressed.
/// </summary>
public class LevelCompleted : MonoBehaviour {
	public LevelCompleted(System.UIntPtr ptr) : base(ptr) { }

	public AudioClip completedSound; 
	// Use this for initialization
	void Start () {
		// Unlocking happens as soon as the screen opens, so the next level stays unlocked even if
		// the player goes home instead. For example, currentLevel 3 sets level4Cleared, and 10
		// sets level10Cleared again. A missing key reads as 0, which unlocks level 1.
		int level = PlayerPrefs.GetInt("currentLevel");
		if(level<10)
		{
			level++;
		}
		PlayerPrefs.SetInt("level"+level+"Cleared",1);
		PlayerPrefs.Save();
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showInterstitialAd();
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showVideoAd();
	}
	
	// on next button clicked
	public void nextButtonClicked(){
		// This uses the same capped increment as Start. At level 10 Next replays level 10 with its
		// own settings.
		int level = PlayerPrefs.GetInt("currentLevel");
		if(level < 10)
		{
			level++;
		}
		PlayerPrefs.SetInt("level"+level+"Cleared",1);
		PlayerPrefs.Save();
		// currentLevel and the level settings are both saved before scene 2 loads, so that scene
		// reads a matching pair.
		PlayerPrefs.SetInt("currentLevel",level);
		PlayerPrefs.Save();
		// Levels outside 1 to 10 write nothing, which leaves the previous level's settings in
		// place.
		setPrefsForLevels(level);
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		Application.LoadLevel(2);
	}
	
	// on home button clicked
	public void homeButtonClick(){
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		Application.LoadLevel(0);
	}
	
	// set preferences for differente levels
	void setPrefsForLevels(int levelNumber){
	// change preferences for different levels here
		if(levelNumber == 1)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			// type1Dinos and type2Dinos are counts of each dinosaur kind. maxTime and healthLoss
			// are stored as floats, so readers must use GetFloat.
			PlayerPrefs.SetInt("type2Dinos",2);
			// time
			PlayerPrefs.SetFloat("maxTime",100);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",100);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 2)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			PlayerPrefs.SetInt("type2Dinos",2);
			// time
			PlayerPrefs.SetFloat("maxTime",110);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",50);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 3)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",110);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",100);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 4)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",135);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",50);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 5)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",100);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",25);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 6)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",2);
			PlayerPrefs.SetInt("type2Dinos",2);
			// time
			PlayerPrefs.SetFloat("maxTime",100);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",20);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 7)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",3);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",200);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",50);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 8)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",4);
			PlayerPrefs.SetInt("type2Dinos",4);
			// time
			PlayerPrefs.SetFloat("maxTime",210);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",100);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 9)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",4);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",210);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",50);
			PlayerPrefs.Save();
		}
		else if(levelNumber == 10)
		{
			// types of dinosaurs to be spawned 
			PlayerPrefs.SetInt("type1Dinos",4);
			PlayerPrefs.SetInt("type2Dinos",3);
			// time
			PlayerPrefs.SetFloat("maxTime",250);
			// health loss for each dinosaur attacked
			PlayerPrefs.SetFloat("healthLoss",20);
			PlayerPrefs.Save();
		}
	}
	
	void Update () {
			// Escape goes home without advancing currentLevel. The unlock already saved in Start
			// is kept.
			if (Input.GetKeyDown(KeyCode.Escape)) {
				Application.LoadLevel(0);
			}
	}
}
