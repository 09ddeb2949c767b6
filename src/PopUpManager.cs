/*
 * Drives one pop-up canvas that serves either as a single-button notice or as a yes/no quit
 * prompt, chosen by which buttons are activated before the canvas is shown. Start marks the object
 * and canvas to survive scene loads; OKPressed hides the canvas and quitGame exits the
 * application.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpManager : MonoBehaviour
{
    public PopUpManager(System.UIntPtr ptr) : base(ptr) { }
    public Image okButton;
    public GameObject popUpCanvas;
    public Text popUpHeadingText;
    public Text popUpMessageText;
    public Image appQuitYesButton;
    public Image appQuitNoButton;

    #region instance generation
    /// <summary>
    /// Holds the first instance to wake; cleared only when that instance is destroyed.
    /// </summary>
    private static PopUpManager instance = null;


    void Awake()
    {
        if (instance != null)
        {
            // Removes only this duplicate component; its GameObject stays in the scene.
            Destroy(this);
            return;
        }
        instance = this;
    }


    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(this.gameObject);
        DontDestroyOnLoad(popUpCanvas);
        DontDestroyOnLoad(popUpHeadingText);
        DontDestroyOnLoad(popUpMessageText);
    }

    void OnDestroy()
    {
        // Clean up the instance reference
        if (instance == this)
        {
            instance = null;
        }
    }
    #endregion

    #region create generic pop up

    /// <summary>
    /// Heading and message text are left as last written, such as the quit prompt's wording.
    /// </summary>
    public void DisplayPopUp()
    {
        appQuitNoButton.gameObject.SetActive(false);
        appQuitYesButton.gameObject.SetActive(false);
        okButton.gameObject.SetActive(true);
        popUpCanvas.gameObject.SetActive(true);
    }

    public void OKPressed()
    {
        popUpCanvas.gameObject.SetActive(false);
    }
    #endregion

    #region pop up for asking user whether he wants to quit application

    public void displayApplicationQuitPopup()
    {
        appQuitNoButton.gameObject.SetActive(true);
        appQuitYesButton.gameObject.SetActive(true);
        okButton.gameObject.SetActive(false);
        popUpHeadingText.text = "Alert";
        popUpMessageText.text = "Are you sure you want to quit this game?";
        popUpCanvas.gameObject.SetActive(true);
    }

    public void quitGame()
    {
        Application.Quit();
    }
    #endregion
}
