// Stand-in for Stan's Android Native plug-in (only the members this project calls): Facebook.
using System;
using UnityEngine;

/// <summary>
/// Init, login and posting all succeed at once: the matching action fires before the call returns.
/// </summary>
public class SPFacebook : SA_Singleton<SPFacebook>
{
	bool m_LoggedIn;

	public event Action OnInitCompleteAction;
	// Never raised: no Facebook window ever takes the focus here.
#pragma warning disable 0067
	public event Action<bool> OnFocusChangedAction;
#pragma warning restore 0067
	public event Action<FBResult> OnAuthCompleteAction;
	public event Action<FBPostResult> OnPostingCompleteAction;

	public bool IsLoggedIn
	{
		get { return m_LoggedIn; }
	}

	public void Init()
	{
		Debug.Log("[Social] Facebook initialised");
		if (OnInitCompleteAction != null)
		{
			OnInitCompleteAction();
		}
	}

	public void Login(string scopes)
	{
		m_LoggedIn = true;
		Debug.Log("[Social] Facebook login (" + scopes + "): signed in");
		if (OnAuthCompleteAction != null)
		{
			OnAuthCompleteAction(new FBResult());
		}
	}

	public void Post(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture, string actionName, string actionLink, string reference)
	{
		Debug.Log("[Share] Facebook post: " + linkName + " | " + linkCaption + " | " + linkDescription + " | link " + link + " | picture " + picture);
		Posted();
	}

	public void PostImage(string caption, Texture2D image)
	{
		Debug.Log("[Share] Facebook image post: " + caption + (image != null ? " (with image)" : " (no image)"));
		Posted();
	}

	void Posted()
	{
		if (OnPostingCompleteAction != null)
		{
			OnPostingCompleteAction(new FBPostResult(true));
		}
	}
}

public class FBResult
{
}

public class FBPostResult
{
	bool m_Succeeded;

	public FBPostResult(bool succeeded)
	{
		m_Succeeded = succeeded;
	}

	public bool IsSucceeded
	{
		get { return m_Succeeded; }
	}
}
