// Stand-in for Stan's Android Native plug-in (only the members this project calls): Google Analytics.
using UnityEngine;

/// <summary>
/// Prints one line per call instead of sending hits. In dry run the lines say that nothing is sent.
/// </summary>
public class AndroidGoogleAnalytics : SA_Singleton<AndroidGoogleAnalytics>
{
	bool m_DryRun;

	string Sent
	{
		get { return m_DryRun ? " (dry run, not sent)" : ""; }
	}

	public void StartTracking()
	{
		Debug.Log("[Analytics] tracking started");
	}

	public void SetTrackerID(string trackingID)
	{
		Debug.Log("[Analytics] tracker id " + trackingID);
	}

	public void SetDryRun(bool mode)
	{
		m_DryRun = mode;
		Debug.Log("[Analytics] dry run " + (mode ? "on" : "off"));
	}

	public void SendView(string appScreen)
	{
		Debug.Log("[Analytics] view " + appScreen + Sent);
	}

	public void SendEvent(string category, string action, string label)
	{
		Debug.Log("[Analytics] event " + category + " / " + action + " / " + label + Sent);
	}

	public void SendEvent(string category, string action, string label, long value, string key, string val)
	{
		Debug.Log("[Analytics] event " + category + " / " + action + " / " + label + " value " + value + " " + key + "=" + val + Sent);
	}

	public void SendTiming(string category, long intervalInMilliseconds)
	{
		Debug.Log("[Analytics] timing " + category + " " + intervalInMilliseconds + Sent);
	}

	public void SetKey(string key, string value)
	{
		Debug.Log("[Analytics] key " + key + " = " + value);
	}

	public void ClearKey(string key)
	{
		Debug.Log("[Analytics] key " + key + " cleared");
	}
}
