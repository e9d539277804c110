using UnityEngine;


public class Heyzap_Zalvomex : MonoBehaviour 
{
  const string publisher_id = "YOUR_HEYZAP_PUBLISHER_ID"; // find your publisher_id with setup instructions at http://developers.heyzap.com/docs/unity_sdk
	
  private Store_Zalvomex curStore;

  private GameDataManager savedData;
	
  /// <summary>
  /// Static, so HeyzapAds.Start runs once per app session even when this component starts again.
  /// Listeners and fetches still rerun on every Start.
  /// </summary>
  static bool HEYZAP_IS_STARTED = false;
  
  void Start () 
  {
		savedData = new GameDataManager();
	  
	  Debug.Log("Heyzap: "+ StoreType_Galnorix.AnylyticsStore);
	  // The store comes from StoreType_Galnorix here, not from GameDataManager as in the AdMob
	  // helper.
	  curStore = StoreType_Galnorix.AnylyticsStore;
	  
	  if (curStore == Store_Zalvomex.GoogleDemo || curStore == Store_Zalvomex.AmazonDemo)
		{
	  }else if (curStore == Store_Zalvomex.GetJarAd ||
			curStore == Store_Zalvomex.OperaAd||
			curStore == Store_Zalvomex.SlideMeAd||
			curStore == Store_Zalvomex.TStoreAd||
			curStore == Store_Zalvomex.VodaFoneAd||
			curStore == Store_Zalvomex.AndroidPitAd)
		{
	  }
	  
		
	  if (!HEYZAP_IS_STARTED)
		{
    	Heyzap.HeyzapAds.Start(publisher_id, 1); // remember to call this before attempting to show any ad units!
			HEYZAP_IS_STARTED = true;
		}
		
		// Rewarded video delegate
		Heyzap.HZIncentivizedAd.AdDisplayListener delegateInstance = VideoRewardHandler;
		Heyzap.HZIncentivizedAd.SetDisplayListener (delegateInstance);
		
		Heyzap.HZBannerAd.AdDisplayListener delegateInstanceForBB = BannerHandler;
		Heyzap.HZBannerAd.SetDisplayListener (delegateInstanceForBB);
		
		// Video delegate
		Heyzap.HZVideoAd.AdDisplayListener delegateInstanceForV = VideoHandler;
		Heyzap.HZVideoAd.SetDisplayListener(delegateInstanceForV);

		// Interstitial delegate
		Heyzap.HZInterstitialAd.AdDisplayListener delegateInstanceForI = InterstitialHandler;
		Heyzap.HZInterstitialAd.SetDisplayListener(delegateInstanceForI);
		
		// Only AmazonFull and GoogleFull count as full builds. Every other store, demo or not,
		// prefetches video and interstitial ads.
		if (curStore != Store_Zalvomex.AmazonFull && curStore != Store_Zalvomex.GoogleFull)
		{
			Debug.Log("Showing Heyzap Ads Ads");
    	Heyzap.HZVideoAd.Fetch ();
			Heyzap.HZInterstitialAd.Fetch ();
		}else{
			Debug.Log("Showing No Heyzap  Ads");
		}
		
		
	}
	
	void Test()
	{
		Heyzap.HeyzapAds.ShowMediationTestSuite();
	}
	
  /// <summary>
  /// Uses the same full-build gate as Start. Interstitial and video fall back to each other, and
  /// nothing shows if neither is available. Reward video has no fallback, so a reward can follow
  /// only an incentivized ad. The banner is shown without an availability check.
  /// </summary>
  public void showAds(HeyzapAdType _adType)
  {
	  if (curStore != Store_Zalvomex.AmazonFull && curStore != Store_Zalvomex.GoogleFull)
	  {
			Debug.Log("Showing Heyzap Ads Ads");
			switch (_adType){
			case HeyzapAdType.Banner:
				Heyzap.HZBannerShowOptions showOptions = new Heyzap.HZBannerShowOptions();
				showOptions.Position = "bottom";
				Heyzap.HZBannerAd.ShowWithOptions(showOptions);
				break;
			case HeyzapAdType.Interstitial:
				if (Heyzap.HZInterstitialAd.IsAvailable())
				{
					Heyzap.HZInterstitialAd.Show(); 
				}else if (Heyzap.HZVideoAd.IsAvailable())
				{
					Heyzap.HZVideoAd.Show(); 
				}
				
				break;
			case HeyzapAdType.Video:
				if (Heyzap.HZVideoAd.IsAvailable() == true)
				{
					Heyzap.HZVideoAd.Show(); 
				}else if (Heyzap.HZInterstitialAd.IsAvailable())
				{
					Heyzap.HZInterstitialAd.Show(); 
				}
				break;
			case HeyzapAdType.RewardVideo:
				if (Heyzap.HZIncentivizedAd.IsAvailable())
				{
					Heyzap.HZIncentivizedAd.Show(); 
				}
				break;
			}
		}else{
			Debug.Log("Showing No Heyzap  Ads");
		}
  }

  // For details of the Heyzap SDK, see 
  // https://github.com/Heyzap/heyzap-ios-sdk or
  // https://github.com/Heyzap/heyzap-android-sdk
  private void VideoRewardHandler(string adState, string adTag) 
  {
    if (adState.Equals("incentivized_result_complete")) {
    }
    
    if (adState.Equals("incentivized_result_incomplete")) {
		}
  }
  
  private void BannerHandler (string adState, string adTag) 
  {
    if (adState == "loaded") {
    }
    
    if (adState == "error") {
    }
    
    if (adState == "click") {
    }
  }
  
  private void VideoHandler(string adState, string adTag) 
  {
  }
  
	/// <summary>
	/// The checks are independent ifs, but each state string matches at most one branch.
	/// </summary>
	private void InterstitialHandler(string adState, string adTag) 
  {
    if (adState.Equals("show")) 
	{
    // HERE: Interstitial will be shown. An app can pause any necessary execution.
    }
    
    if (adState.Equals("hide")) 
	{
    // HERE: Interstitial has been dismissed. An app can resume any paused execution.
    }
    
    if (adState.Equals("click")) 
	{
    // HERE: An ad has been clicked. An app can optionally pause execution.
    }
    
    if (adState.Equals("failed")) 
	{
    // HERE: Interstitial failed to show. 
    }

    if (adState.Equals("available")) 
	{
    // HERE: An ad is available, and `show` will succeed. 
    }
    if (adState.Equals("fetch_failed")) 
	{
    // HERE: No ad is available, and `show` will not succeed until `fetch` is called again and succeeds.
    }

    if (adState.Equals("audio_starting")) {
    // HERE: An app should mute any background audio.
    }

    if (adState.Equals("audio_finished")) {
    // HERE: An app should unmute any background audio.
    }
  }
}
