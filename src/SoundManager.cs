using UnityEngine;

//this class is just to play the sound.....
public class SoundManager : MonoBehaviour
{
	public SoundManager(System.UIntPtr ptr) : base(ptr) { }
	public AudioClip clickSound;
	static SoundManager instance=null;
	/// <summary>
	/// Only the first SoundManager becomes the instance. A later duplicate removes its own
	/// component, so one click sound carries across scenes.
	/// </summary>
	void Awake ()
	{
		if (instance != null) {
			Destroy (this);
			return;
		}

		instance = this;
	}
	void Start ()
	{
		DontDestroyOnLoad (this.gameObject);
	}
	void Update ()
	{
	}
	void OnDestroy ()
	{
		if (instance == this) {
			instance = null;
		}
	}
	//to play the sound
	public void playSound(AudioClip clip){
			GetComponent<AudioSource> ().PlayOneShot (clip);
	}
}
