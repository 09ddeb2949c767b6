/*
 * While enabled, each frame hides the player object, shows the other object and stores a paused
 * flag in PlayerPrefs. Touches are tested against three button textures, each playing the attached
 * AudioSource. Resume restores both objects, clears the flag, hides the menu textures and disables
 * this component. Main menu loads scene 0, and replay sets a replay flag and loads scene 2.
 */
using UnityEngine;
using UnityEngine.Rendering;


public class PauseScript : MonoBehaviour
{
	public PauseScript(System.UIntPtr ptr) : base(ptr) { }
	public GUITexture resumeButtonTexture;
	public GUITexture replayButtonTexture;
	public GUITexture mainMenuButtonTexture;
	public GUITexture logoTexture;
	public GUITexture bgContainerTexture;

	public GameObject player;
	public GameObject anotherObject;
	
	// Update is called once per frame
	void Update()
	{
		// These calls repeat every frame, so the player stays hidden until resumeGame disables
		// this component.
		player.SetActive (false);
		anotherObject.SetActive(true);
		PlayerPrefs.SetInt("isGamePausedNow", 1);
		PlayerPrefs.Save();

		if (Input.touchCount > 0)
		{
			foreach (var touch in Input.touches) 
			{ 
				// The else-if chain lets one touch act only on the first texture it hits, checked
				// as resume, main menu, then replay.
				if (resumeButtonTexture.HitTest(touch.position))
				{
					gameObject.GetComponent<AudioSource>().Play();
					resumeGame();
				}
				else if (mainMenuButtonTexture.HitTest(touch.position))
				{
					gameObject.GetComponent<AudioSource>().Play ();
					Application.LoadLevel(0);
				}
				else if (replayButtonTexture.HitTest(touch.position))
				{
					gameObject.GetComponent<AudioSource>().Play();
					// Both flags are saved before the load, so the new scene can read them.
					PlayerPrefs.SetInt("isreplayed", 1);
					PlayerPrefs.Save();
					PlayerPrefs.SetInt("isGamePausedNow", 0);
					PlayerPrefs.Save();
				   Application.LoadLevel(2);
				}
			}
		}
	}
	
	void resumeGame()
	{
		player.SetActive (true);
		anotherObject.SetActive(false);

		PlayerPrefs.SetInt("isGamePausedNow", 0);
		PlayerPrefs.Save();

		resumeButtonTexture.GetComponent<GUITexture> ().enabled = false;
	replayButtonTexture.GetComponent<GUITexture> ().enabled = false;
	mainMenuButtonTexture.GetComponent<GUITexture> ().enabled = false;
	logoTexture.GetComponent<GUITexture> ().enabled = false;
	bgContainerTexture.GetComponent<GUITexture> ().enabled = false;
	// Disabling the component stops Update, which would otherwise hide the player again on the
	// next frame.
	this.GetComponent<PauseScript>().enabled = false;
	Time.timeScale = 1f;
	GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().isGamePaused = false;
	GameObject.Find("PauseButton").GetComponent<GUITexture>().enabled = true;
	gameObject.GetComponent<PauseScript>().enabled = false;
	}
}
