// Stand-in for the Heyzap ads plug-in (only the members this project calls): banner ads.
using UnityEngine;

namespace Heyzap
{
	/// <summary>
	/// No banner ever loads: showing one reports "error" to the display listener.
	/// </summary>
	public static class HZBannerAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		static AdDisplayListener s_Listener;

		public static void SetDisplayListener(AdDisplayListener listener)
		{
			s_Listener = listener;
		}

		public static void ShowWithOptions(HZBannerShowOptions showOptions)
		{
			Debug.Log("[Ads] Heyzap banner request at " + showOptions.Position + ": no ad loaded");
			if (s_Listener != null)
			{
				s_Listener("error", "default");
			}
		}
	}
}
