using UnityEngine;

public class Menu : MonoBehaviour {
	public Menu(System.UIntPtr ptr) : base(ptr) { }
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
			if (Input.GetKeyDown(KeyCode.Escape)) {
			// Escape opens the quit popup, so the scene needs an object named PopupManager.
			GameObject.Find("PopupManager").GetComponent<PopUpManager>().displayApplicationQuitPopup();
			}
	}
	
	// on clicking play button
	public void playClicked(){
		// The click sound plays before scene 1 loads, so SoundManager has to survive the scene
		// change.
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		Application.LoadLevel(1);
	}
	
	// on clicking ads button
	public void moreAppsClicked(){
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showMoreApps();
	}
	
	// on clicking rate us button
	public void rateUsClicked(){
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showRateUs();
	}
}
