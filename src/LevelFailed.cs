/*
 * Runs the level-failed screen: on start it requests an interstitial and a video ad, and its
 * buttons play the SoundManager click before loading scene 2 to replay or scene 0 for home.
 */
using UnityEngine;

public class LevelFailed : MonoBehaviour {
	public LevelFailed(System.UIntPtr ptr) : base(ptr) { }

	public AudioClip sound;
	// Use this for initialization
	void Start () {
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showInterstitialAd();
		GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showVideoAd();
	
	}
	
	// on replay button clicked 
	public void replayButtonClicked(){
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		Application.LoadLevel(2);
	}
	
	// home or menu button clicked
	public void homeButtonClicked(){
		GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
		Application.LoadLevel(0);
	}
	
	void Update () {
			// Escape goes home like the home button, but without the click sound.
			if (Input.GetKeyDown(KeyCode.Escape)) {
				Application.LoadLevel(0);
			}
	}
}
