// Stand-in for Stan's Android Native plug-in (only the members this project calls): AdMob.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// No ad ever loads: requests print a line and report "on_interstitial_ad_failed_loading" to
/// listeners; "on_interstitial_ad_loaded" and "on_interstitial_ad_opened" are never raised.
/// Targeting setters only store their values.
/// </summary>
public class AndroidAdMobController : SA_Singleton<AndroidAdMobController>
{
	string m_BannersUnitId = "";
	string m_InterstitialsUnitId = "";
	int m_NextBannerId = 1;
	Dictionary<string, List<Action>> m_Listeners = new Dictionary<string, List<Action>>();

	public void Init(string adUnitId)
	{
		m_BannersUnitId = adUnitId;
		Debug.Log("[Ads] AdMob initialised (banner unit " + adUnitId + ")");
	}

	public void SetInterstisialsUnitID(string adUnitId)
	{
		m_InterstitialsUnitId = adUnitId;
	}

	/// <summary>
	/// SetGender and the four setters after it have empty bodies, so their values are dropped and
	/// never reach an ad request, whereas the plug-in passes them on to its ad requests.
	/// </summary>
	public void SetGender(GoogleGender gender)
	{
	}

	public void AddKeyword(string keyword)
	{
	}

	public void SetBirthday(int year, AndroidMonth month, int day)
	{
	}

	public void TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
	{
	}

	public void AddTestDevice(string deviceId)
	{
	}

	public void addEventListener(string eventName, Action handler)
	{
		List<Action> list;
		if (!m_Listeners.TryGetValue(eventName, out list))
		{
			list = new List<Action>();
			m_Listeners[eventName] = list;
		}
		list.Add(handler);
	}

	public void removeEventListener(string eventName, Action handler)
	{
		List<Action> list;
		if (m_Listeners.TryGetValue(eventName, out list))
		{
			list.Remove(handler);
		}
	}

	public void StartInterstitialAd()
	{
		Debug.Log("[Ads] AdMob interstitial request, show when loaded (unit " + m_InterstitialsUnitId + "): no ad loaded");
		Dispatch("on_interstitial_ad_failed_loading");
	}

	public void LoadInterstitialAd()
	{
		Debug.Log("[Ads] AdMob interstitial request (unit " + m_InterstitialsUnitId + "): no ad loaded");
		Dispatch("on_interstitial_ad_failed_loading");
	}

	public void ShowInterstitialAd()
	{
		Debug.Log("[Ads] AdMob interstitial show: no ad loaded");
	}

	public GoogleMobileAdBanner CreateAdBanner(int x, int y, GADBannerSize size)
	{
		return NewBanner(size + " at " + x + "," + y);
	}

	public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		return NewBanner(size + " at " + anchor);
	}

	/// <summary>
	/// This only logs, so nothing is torn down, unlike the plug-in, which removes the banner with
	/// that id.
	/// </summary>
	public void DestroyBanner(int id)
	{
		Debug.Log("[Ads] AdMob banner " + id + " destroyed");
	}

	GoogleMobileAdBanner NewBanner(string where)
	{
		GoogleMobileAdBanner banner = new GoogleMobileAdBanner(m_NextBannerId++);
		Debug.Log("[Ads] AdMob banner " + banner.id + " request, " + where + " (unit " + m_BannersUnitId + "): no ad loaded");
		return banner;
	}

	void Dispatch(string eventName)
	{
		List<Action> list;
		if (m_Listeners.TryGetValue(eventName, out list))
		{
			foreach (Action handler in list.ToArray())
			{
				handler();
			}
		}
	}
}

/// <summary>
/// A banner that never loads, so it never shows.
/// </summary>
public class GoogleMobileAdBanner
{
	int m_Id;

	public GoogleMobileAdBanner(int id)
	{
		m_Id = id;
	}

	public int id
	{
		get { return m_Id; }
	}

	public void Show()
	{
		Debug.Log("[Ads] AdMob banner " + m_Id + " show: no ad loaded");
	}

	public void Hide()
	{
		Debug.Log("[Ads] AdMob banner " + m_Id + " hidden");
	}

	public void Refresh()
	{
		Debug.Log("[Ads] AdMob banner " + m_Id + " refresh request: no ad loaded");
	}
}

public enum AndroidMonth
{
	JANUARY,
	FEBRUARY,
	MARCH,
	APRIL,
	MAY,
	JUNE,
	JULY,
	AUGUST,
	SEPTEMBER,
	OCTOBER,
	NOVEMBER,
	DECEMBER
}
