using System;
using UnityEngine;
public class Muzzle : MonoBehaviour
{
    public Muzzle(UIntPtr ptr) : base(ptr) { }
    public GameObject dino;
    public GameObject dino2;
    public GUITexture gamePauseButton;
    /// <summary>
    /// Set true only by a touch that ends on the pause button; while it is true, Update stops
    /// before the countdown, the win check and the touch handling. It is cleared again when the
    /// replay flag is seen.
    /// </summary>
    public bool isGamePaused = false;

    public AudioClip dinoInjuredSound;

    public int dinosKilled = 0;
    public int type1Dinos;
    public int type2Dinos;
    /// <summary>
    /// Sum of the two spawn counts read in Start. If both saved counts are 0, the win check sees 0
    /// &gt;= 0 on the first unpaused frame and the level completes at once.
    /// </summary>
    private int totaldinos;

    public float healthLossPerShot;

    public GUIText target, current;

    /// <summary>
    /// Seconds left, counted down by scaled frame time. Reaching 0 or less loads the failure level
    /// 5.
    /// </summary>
    public float timer;
    public GUIText timeText;

    public bool userCollidedWithDino = false;

    public AudioClip failedSound, completedSound;

    private bool isgameStarted = false;

    void Start()
    {
        userCollidedWithDino = false;
        // Time.timeScale carries over between level loads, so a pause that set it to 0 in an
        // earlier level would otherwise freeze this one.
        PlayerPrefs.SetInt("isGamePausedNow", 0);
        PlayerPrefs.Save();
        Time.timeScale = 1f;
        // PlayerPrefs getters return 0 for a missing key. With no saved "maxTime", for example,
        // the timer starts at 0 and the first unpaused frame loads the failure level.
        type1Dinos= PlayerPrefs.GetInt("type1Dinos");
        type2Dinos = PlayerPrefs.GetInt("type2Dinos");
        healthLossPerShot = PlayerPrefs.GetFloat("healthLoss");
        timer= PlayerPrefs.GetFloat("maxTime");
		timeText.text = timer.ToString();
        totaldinos= type1Dinos + type2Dinos;
        target.text = "TARGET: "+ totaldinos;
        current.text = "CURRENT: 0";
        // Each spawn gets its own random position, so 3 of type one and 2 of type two make five
        // separate instances.
        for (int i = 0; i < type1Dinos; i++) CreateDinos();
        for (int i = 0; i < type2Dinos; i++) CreateDinos2();
        isGamePaused = false;
        isgameStarted = true;
    }

    void Update()
    {
        // This shows the pause menu but leaves isGamePaused and Time.timeScale as they are, unlike
        // the touch path below, so the countdown keeps running behind the menu.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showInterstitialAd();
            GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showVideoAd();
            gamePauseButton.GetComponent<PauseScript>().enabled=true;
            gamePauseButton.GetComponent<PauseScript>().resumeButtonTexture.GetComponent<GUITexture>().enabled = true;
            gamePauseButton.GetComponent<PauseScript>().replayButtonTexture.GetComponent<GUITexture>().enabled = true;
            gamePauseButton.GetComponent<PauseScript>().mainMenuButtonTexture.GetComponent<GUITexture>().enabled = true;
            gamePauseButton.GetComponent<PauseScript>().logoTexture.GetComponent<GUITexture>().enabled = true;
            gamePauseButton.GetComponent<PauseScript>().bgContainerTexture.GetComponent<GUITexture>().enabled = true;
            GameObject.Find("PauseButton").GetComponent<GUITexture>().enabled = false;
            gamePauseButton.GetComponent<PauseScript>().enabled=true;

        }

        // Nothing below runs until Start has read the saved settings and set totaldinos, nor
        // after the level is won.
        if (!isgameStarted)
        {
            return;
        }
        // This check sits above the pause check, so a collision sends the player to level 5 even
        // while the game is paused.
        if (userCollidedWithDino == true)
        {
            Application.LoadLevel(5);
            gameObject.GetComponent<AudioSource>().clip = failedSound;
            gameObject.GetComponent<AudioSource>().Play();
        }

        if (isGamePaused == true)
        {
            return;
        }

        // Time.deltaTime is scaled, so it would read 0 at a timeScale of 0 anyway. The
        // isGamePaused return above also stops the decrement.
        timer -= Time.deltaTime;
        timeText.text = timer.ToString();
        if (timer <= 0)
        {
            Application.LoadLevel(5);
            gameObject.GetComponent<AudioSource>().clip = failedSound;
            gameObject.GetComponent<AudioSource>().Play();
        }

        if (dinosKilled >= totaldinos)
        {
            // From the next frame on, Update stops at the started check, so the countdown cannot
            // fail a won level and the completed screen and sound start only once.
            isgameStarted = false;
            StartCoroutine(showCompleted());
            gameObject.GetComponent<AudioSource>().clip = completedSound;
            gameObject.GetComponent<AudioSource>().Play();
        }

        // When 1 is stored under "isreplayed", this hides the pause menu, restores normal time and
        // shows the pause button. Resetting the key to 0 makes the step run only once per request.
        if(PlayerPrefs.GetInt("isreplayed") == 1)
        {
            gamePauseButton.GetComponent<PauseScript>().enabled = false;
            Time.timeScale = 1f;
            GameObject.Find("PauseButton").GetComponent<GUITexture>().enabled = true;
            isGamePaused = false;
            PlayerPrefs.SetInt("isreplayed", 0);
            PlayerPrefs.Save();
        }

		// Only touches in the Ended phase that fall on the pause button count, so a held finger
		// does not pause until it lifts.
		if (Input.touchCount > 0)
        {
			foreach (Touch touch in Input.touches)
            {
				if (gamePauseButton.HitTest (touch.position) && touch.phase == TouchPhase.Ended ) {
					isGamePaused= true;
					Time.timeScale = 0f;
					GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showInterstitialAd();
					GameObject.Find("AdsInAppManager").GetComponent<AdsInappManager>().showVideoAd();
					gamePauseButton.GetComponent<PauseScript>().enabled=true;
					gamePauseButton.GetComponent<PauseScript>().resumeButtonTexture.GetComponent<GUITexture>().enabled = true;
					gamePauseButton.GetComponent<PauseScript>().replayButtonTexture.GetComponent<GUITexture>().enabled = true;
					gamePauseButton.GetComponent<PauseScript>().mainMenuButtonTexture.GetComponent<GUITexture>().enabled = true;
					gamePauseButton.GetComponent<PauseScript>().logoTexture.GetComponent<GUITexture>().enabled = true;
					gamePauseButton.GetComponent<PauseScript>().bgContainerTexture.GetComponent<GUITexture>().enabled = true;
					GameObject.Find("PauseButton").GetComponent<GUITexture>().enabled = false;
					gamePauseButton.GetComponent<PauseScript>().enabled=true;
				}
            }
        }
    }

    void CreateDinos()
    {
        Instantiate(dino, GeneratedPosition(), Quaternion.identity);
    }

    void CreateDinos2()
    {
        Instantiate(dino2, GeneratedPosition(), Quaternion.identity);
    }

    Vector3 GeneratedPosition()
    {
        // Integer Random.Range excludes its upper bound, so X and Z fall in 90 to 249. Y is always
        // 10, giving positions such as (90, 10, 249).
        int randomX = UnityEngine.Random.Range(90,250);
        int y = 10;
        int randomZ = UnityEngine.Random.Range(90,250);
        return new Vector3(randomX, y, randomZ);
    }

    System.Collections.IEnumerator showCompleted()
    {
        // WaitForSeconds uses scaled time, so setting timeScale to 0 would hold this delay.
        // Otherwise the completed sound plays for two seconds before level 4 loads.
        yield return new WaitForSeconds(2.0f);
        Application.LoadLevel(4);
    }
}
