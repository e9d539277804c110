// Stand-in for the Heyzap ads plug-in (only the members this project calls): video ads.
using UnityEngine;

namespace Heyzap
{
	/// <summary>
	/// No ad is ever available: fetching reports "fetch_failed" and showing reports "failed" to the
	/// display listener.
	/// </summary>
	public static class HZVideoAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		static AdDisplayListener s_Listener;

		public static void SetDisplayListener(AdDisplayListener listener)
		{
			s_Listener = listener;
		}

		public static void Fetch()
		{
			Debug.Log("[Ads] Heyzap video fetch: no ad available");
			Notify("fetch_failed");
		}

		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
			Debug.Log("[Ads] Heyzap video show: no ad available");
			Notify("failed");
		}

		static void Notify(string adState)
		{
			if (s_Listener != null)
			{
				s_Listener(adState, "default");
			}
		}
	}
}
