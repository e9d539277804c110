// Stand-in for Stan's Android Native plug-in (only the members this project calls): share intents and mail.
using UnityEngine;

public static class AndroidSocialGate
{
	/// <summary>
	/// These methods only log, unlike the plug-in, which starts an Android share or mail intent.
	/// </summary>
	public static void StartShareIntent(string caption, string message, string packageNamePattern)
	{
		Debug.Log("[Share] " + Target(packageNamePattern) + ": " + caption + " | " + message);
	}

	public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
	{
		Debug.Log("[Share] " + Target(packageNamePattern) + ": " + caption + " | " + message + (texture != null ? " (with image)" : " (no image)"));
	}

	public static void SendMail(string caption, string message, string subject, string recipients, Texture2D texture)
	{
		Debug.Log("[Mail] to " + recipients + ": " + subject + " | " + message + " (" + caption + ")" + (texture != null ? " (with image)" : " (no image)"));
	}

	static string Target(string packageNamePattern)
	{
		return string.IsNullOrEmpty(packageNamePattern) ? "any app" : packageNamePattern;
	}
}
