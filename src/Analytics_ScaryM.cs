/*
 * Static wrappers that forward views, events, timings and custom keys to the
 * AndroidGoogleAnalytics singleton, so callers anywhere can report without holding a reference.
 * StartGoogleAnalytics starts tracking and then picks a tracker id from the analytics store
 * setting, and the other senders expect that to have run first. StopGoogleAnalytics puts the
 * tracker in dry-run mode instead of tearing it down. The class also holds static night number,
 * hour and difficulty values that other code can read and write.
 */
using UnityEngine;

public class Analytics_ScaryM : MonoBehaviour {
	
	private string googleP = "UA-XXXXXXXX-1";

	private static string slideMe = "UA-XXXXXXXX-3";
	private static string GetJar = "UA-XXXXXXXX-4";
	private static string Vodafone = "UA-XXXXXXXX-5";
	private static string Opera = "UA-XXXXXXXX-6";
	

	
	
	
	public static int NightNum = 1;
	public static int NightHour = 1;

	public static DiffGame Diff;
	
	

	
	public static void StartGoogleAnalytics(){
		
		// Tracking starts before a tracker id is chosen, so the id is set on an instance that is
		// already tracking.
		SA_Singleton<AndroidGoogleAnalytics>.instance.StartTracking();
		
		
		// Picks the tracker id from the store in StoreType_Galnorix.AnylyticsStore. Any store not
		// listed falls back to the -1 id.
		if(StoreType_Galnorix.AnylyticsStore == Store_Zalvomex.SlideMeAd){
			SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID(slideMe);
		}
		else if(StoreType_Galnorix.AnylyticsStore == Store_Zalvomex.GetJarAd){
			
			SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID(GetJar);
		}
		
		else if(StoreType_Galnorix.AnylyticsStore == Store_Zalvomex.VodaFoneAd){
			
			SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID(Vodafone);
		}
		
		else if(StoreType_Galnorix.AnylyticsStore == Store_Zalvomex.OperaAd){
			
			SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID(Opera);
		}
		
		
		else {
			SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID("UA-XXXXXXXX-1");
		
	
		}
		
	}
	
	/// <summary>
	/// Sets dry run rather than stopping tracking, so send calls made afterwards still reach the
	/// singleton.
	/// </summary>
	public static void StopGoogleAnalytics(){
		
		SA_Singleton<AndroidGoogleAnalytics>.instance.SetDryRun(true);
	}


	
	public static void SendView(string name){
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendView(name);
	}
	
	public static void SendEvent(string catagory, string action, string label){
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent(catagory, action, label);
	}
	
	public static void SendEvent(string catagory, string action, string label, long value, string key, string val){

				SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent(catagory, action, label, value, key, val);
	}
	
	public static void SendTiming(string eventName, long valueTime){
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendTiming(eventName, valueTime);
	}
	
	public static void SetKey(string key,  string value){
		SA_Singleton<AndroidGoogleAnalytics>.instance.SetKey(key, value);
	}
	
	public static void ClearKey(string key){
		SA_Singleton<AndroidGoogleAnalytics>.instance.ClearKey(key);
	}
	
	
	
}
