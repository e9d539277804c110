// Stand-in for Stan's Android Native plug-in (only the members this project calls): Google Play billing.
using UnityEngine;

/// <summary>
/// Billing never connects, so isInited stays false.
/// </summary>
public static class GPaymnetManagerExample
{
	public static bool isInited
	{
		get { return false; }
	}

	public static void init()
	{
		Debug.Log("[Billing] connecting to Google Play billing: unavailable");
	}
}

/// <summary>
/// Every purchase attempt fails; nothing is ever bought.
/// </summary>
public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
	public void purchase(string SKU)
	{
		Debug.Log("[Billing] purchase " + SKU + ": failed, billing unavailable");
	}
}

/// <summary>
/// A native message box: printed instead of shown.
/// </summary>
public class AndroidMessage
{
	public static AndroidMessage Create(string title, string message)
	{
		Debug.Log("[Dialog] " + title + ": " + message);
		return new AndroidMessage();
	}
}
