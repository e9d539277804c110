// Stand-in for Stan's Android Native plug-in (only the members this project calls): Twitter.
using System;
using UnityEngine;

/// <summary>
/// Init, sign-in and posting all succeed at once: the matching action fires before the call returns.
/// </summary>
public class AndroidTwitterManager : SA_Singleton<AndroidTwitterManager>
{
	bool m_Authed;

	public event Action<TWResult> OnTwitterInitedAction;
	public event Action<TWResult> OnAuthCompleteAction;
	public event Action<TWResult> OnPostingCompleteAction;

	public bool IsAuthed
	{
		get { return m_Authed; }
	}

	public void Init()
	{
		Debug.Log("[Social] Twitter initialised");
		if (OnTwitterInitedAction != null)
		{
			OnTwitterInitedAction(new TWResult(true));
		}
	}

	public void AuthenticateUser()
	{
		m_Authed = true;
		Debug.Log("[Social] Twitter sign-in: signed in");
		if (OnAuthCompleteAction != null)
		{
			OnAuthCompleteAction(new TWResult(true));
		}
	}

	public void Post(string status, Texture2D texture)
	{
		Debug.Log("[Share] Twitter post: " + status + (texture != null ? " (with image)" : " (no image)"));
		if (OnPostingCompleteAction != null)
		{
			OnPostingCompleteAction(new TWResult(true));
		}
	}
}

public class TWResult
{
	bool m_Succeeded;

	public TWResult(bool succeeded)
	{
		m_Succeeded = succeeded;
	}

	public bool IsSucceeded
	{
		get { return m_Succeeded; }
	}
}
