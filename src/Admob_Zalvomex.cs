/*
 * Wraps AndroidAdMobController to serve AdMob banners and interstitials, gated by the store type
 * that GameDataManager reports and by whether the full game has been bought. Start must run first:
 * it creates _data, reads the store, sets up the controller with unit IDs, targeting and a test
 * device, and subscribes the interstitial handlers. load_start requests an interstitial, and
 * ShowBigAd shows one under the same store and purchase rules. The banner helpers each create a
 * banner into banner1, B1Show records in a static flag that a banner has appeared, and the
 * purchase handler uses that flag to tear the banner down.
 */
using UnityEngine;


public class Admob_Zalvomex : MonoBehaviour
{

	// Properties
	const string MY_BANNERS_AD_UNIT_ID			= "YOUR_BANNERS_AD_UNIT_ID";
	const string MY_INTERSTISIALS_AD_UNIT_ID	= "YOUR_INTERSTITIALS_AD_UNIT_ID";
	
	const string SILDE_BANNERS_AD_UNIT_ID		= "YOUR_SLIDE_BANNERS_AD_UNIT_ID";
	const string SILDE_INTERSTISIALS_AD_UNIT_ID = "YOUR_SLIDE_INTERSTITIALS_AD_UNIT_ID";
	
	/// <summary>
	/// Set by OnInterstisialsLoaded and cleared by OnInterstisialsOpen, so it is true only between
	/// an interstitial loading and being shown.
	/// </summary>
	private bool IsInterstisialsAdReady = false;
	
	private Store_Zalvomex _storeZalvomex;
	
	
	GameDataManager _data;
	

	private bool otherAndroidStores = false;
	public bool loadBigAd = false;

	private GoogleMobileAdBanner banner1;
	private GoogleMobileAdBanner banner2;

	/// <summary>
	/// Static, so the flag persists across instances and scenes; only B1Show sets it, and nothing
	/// in this class resets it.
	/// </summary>
	static bool isBannerStarted = false;
	void Start ()
	{
		_data = new GameDataManager();
		_storeZalvomex = _data.GetCurStoreType();
		
		otherAndroidStores = false;

		// Initialize
		AndroidAdMobController.instance.Init( MY_BANNERS_AD_UNIT_ID );
		
		// The interstitial unit is registered separately from the banner unit passed to Init.
		AndroidAdMobController.instance.SetInterstisialsUnitID (MY_INTERSTISIALS_AD_UNIT_ID);
		
		// Set available optioanl Targeting Info
		AndroidAdMobController.instance.SetGender(GoogleGender.Male);
		AndroidAdMobController.instance.AddKeyword("game");
		AndroidAdMobController.instance.SetBirthday (1989, AndroidMonth.MARCH, 18);
		AndroidAdMobController.instance.TagForChildDirectedTreatment(false);

		// Add test devices Ids
		// How to get it:
		// Deploy game on your device and watch android log.
		// You will see your device ID printed there.
		
		
		AndroidAdMobController.instance.AddTestDevice("YOUR_TEST_DEVICE_ID");


		// The event names must match those in OnDestroy exactly, or the listeners stay registered
		// on the controller.
		AndroidAdMobController.instance.addEventListener("on_interstitial_ad_loaded", OnInterstisialsLoaded);
		AndroidAdMobController.instance.addEventListener("on_interstitial_ad_opened", OnInterstisialsOpen);		
		
		// Example: GoogleDemo takes the first, empty branch, while GoogleFull (with
		// otherAndroidStores false) reaches the last branch and logs "Showing no Admob Ads".
		if ((_storeZalvomex == Store_Zalvomex.GoogleDemo && !otherAndroidStores) || (_storeZalvomex == Store_Zalvomex.AmazonDemo && !otherAndroidStores)){
			
		}else if (otherAndroidStores){
			Debug.Log("Showing ad exception for : " + _storeZalvomex.ToString());
		}else{
			Debug.Log("Showing no Admob Ads");
		}
	}
	
	void OnDisable()
	{
	}

	// The AdMob controller outlives the scene, so the listeners added in Start leave with this
	// object.
	void OnDestroy()
	{
		AndroidAdMobController.instance.removeEventListener("on_interstitial_ad_loaded", OnInterstisialsLoaded);
		AndroidAdMobController.instance.removeEventListener("on_interstitial_ad_opened", OnInterstisialsOpen);
	}
	void ScaryEvents_OnPurchasedFullGame ()
	{
		// B1Destrouy also returns quietly when banner1 is null, so the flag only decides whether
		// teardown is attempted.
		if (isBannerStarted)
		{
			B1Destrouy ();
		}
	}
	void OnInterstisialsLoaded()
	{
		IsInterstisialsAdReady = true;
	}
	
	void OnInterstisialsOpen()
	{
		IsInterstisialsAdReady = false;
	}

	// Use It For Periodical Calls, Not Like That 
	
	
	void load_start()
	{
		// Example: AmazonDemo with the full game unpurchased starts and loads an interstitial;
		// once the game is purchased and otherAndroidStores is false, neither branch runs.
		if (!_data.Get_FullGamePurchased() && !otherAndroidStores){
			if (_storeZalvomex == Store_Zalvomex.GoogleDemo || _storeZalvomex == Store_Zalvomex.AmazonDemo){
				AndroidAdMobController.instance.StartInterstitialAd();
				AndroidAdMobController.instance.LoadInterstitialAd();
			}
		}else if (otherAndroidStores){
			AndroidAdMobController.instance.StartInterstitialAd();
			AndroidAdMobController.instance.LoadInterstitialAd();
		}
	}
	
	public void ShowBigAd()
	{
		if ((_storeZalvomex == Store_Zalvomex.GoogleDemo && !otherAndroidStores) || (_storeZalvomex == Store_Zalvomex.AmazonDemo && !otherAndroidStores)){	
		
			// Purchase state is re-read from _data at each call, so buying the game stops
			// interstitials at once.
			if (!_data.Get_FullGamePurchased()){
				AndroidAdMobController.instance.ShowInterstitialAd ();
			}
		}else if (otherAndroidStores){
			AndroidAdMobController.instance.ShowInterstitialAd ();				
		}
	}
	
	void Creat_AD(AD_POS _pos)
	{
		// Any AD_POS value other than these two creates no banner.
		switch (_pos)
		{		
		case AD_POS.BOT_C:			
			CreateBannerBottomCenter ();
			break;
		case AD_POS.TOP_SMART_C:
			SmartTOP ();
			break;
		}
	}
	
	
	// Banner 1 Management
	void CreateBannerCustomPos()
	{ 
		banner1 = AndroidAdMobController.instance.CreateAdBanner (300, 100, GADBannerSize.BANNER);
	}
	
	void CreateBannerUpperLeft()
	{ 
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.BANNER);
	}
	
	void CreateBannerUpperCneter()
	{ 
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.BANNER);
	}
	
	void CreateBannerBottomLeft()
	{ 
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.BANNER);
	}
	
	void CreateBannerBottomCenter()
	{		
		// Each create method overwrites banner1, so only the most recently created banner can be
		// shown, hidden or destroyed through this class.
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.BANNER);
	}
	
	void CreateBannerBottomRight()
	{
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerRight, GADBannerSize.BANNER);
	}
	
	void B1Hide()
	{
		// banner1 is used directly, so a create method must have run first.
		banner1.Hide();
	}
	
	void B1Show()
	{
		banner1.Show();
		isBannerStarted = true;
	}
	
	void B1Refresh()
	{
		banner1.Refresh();
	}
	
	void B1Destrouy()
	{
		if (banner1 != null){
			// The banner is removed by its id through the controller, then the field is cleared so
			// a repeat call does nothing.
			AndroidAdMobController.instance.DestroyBanner(banner1.id);
			banner1 = null;
		}
	}
	
	void SmartTOP()
	{
		// Same anchor as CreateBannerUpperCneter, but with SMART_BANNER size.
		banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.SMART_BANNER);
	}	
	
}
