/// <summary>
/// Implicit values run from Interstitial = 0 to Banner = 3.
/// </summary>
public enum HeyzapAdType
{
	Interstitial,
	Video,
	RewardVideo,
	Banner
}
