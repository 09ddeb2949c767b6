/*
 * Keeps one ad-manager component alive across scene loads and sends the more-apps request to a
 * CallAdmobVS component on the main camera. Awake stores the first instance in a static field, and
 * OnDestroy clears that field.
 */
using UnityEngine;

public class AdsInappManager : MonoBehaviour {
	public AdsInappManager(System.UIntPtr ptr) : base(ptr) { }

	private static AdsInappManager instance = null;

	void  Awake()
	{
		if (instance != null) {
			// Only the duplicate component is removed; its GameObject stays in the scene.
			Destroy(this);
			return;
		}
		
		instance = this;
	}
	
	void Start() {
		DontDestroyOnLoad(gameObject);
	}
	
	void OnDestroy() {
		// A destroyed duplicate never became the instance, so it must not clear the live one.
		if (instance == this) {
			instance = null;
		}
	}

	public void showVideoAd()
	{
	}

	public void showInterstitialAd()
	{
	}

	//Show More Apps
	public void showMoreApps()
	{
		// This needs a camera tagged MainCamera that carries CallAdmobVS, or the call throws.
		Camera.main.gameObject.GetComponent<CallAdmobVS>().showmoreApps();
	}

	public void showRateUs()
	{
	}

	public void showAdmobBanner()
	{
	}

	public void loadAdmobInterstitial()
	{
	}

	public void showAdmobInterstitial()
	{
	}

	public void showUnityAdsVideo()
	{
	}

	public void loadLeadboltInterstitial()
	{
	}
	public void loadLeadboltVideo()
	{
	}

	public void loadChartboostInterstitial()
	{
	}

	public void loadChartboostVideo()
	{
	}

	void OnEnable()
	{
	}

	void OnDisable()
	{
	}

}
