// Stand-in for the Heyzap ads plug-in (only the members this project calls): rewarded video ads.
using UnityEngine;

namespace Heyzap
{
	/// <summary>
	/// No ad is ever available: showing reports "failed" to the display listener.
	/// </summary>
	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		static AdDisplayListener s_Listener;

		public static void SetDisplayListener(AdDisplayListener listener)
		{
			s_Listener = listener;
		}

		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
			Debug.Log("[Ads] Heyzap rewarded video show: no ad available");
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
