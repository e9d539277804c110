// Stand-in for the Heyzap ads plug-in (only the members this project calls): start-up and banner options.
using UnityEngine;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void Start(string publisherId, int options)
		{
			Debug.Log("[Ads] Heyzap started (publisher " + publisherId + ")");
		}

		public static void ShowMediationTestSuite()
		{
			Debug.Log("[Ads] Heyzap mediation test suite opened");
		}
	}

	public class HZBannerShowOptions
	{
		public string Position = "bottom";
	}
}
