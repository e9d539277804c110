// Stand-in for the NGUI plug-in (only the members this project calls): the clickable button.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	/// <summary>The button whose onClick list is running, else null.</summary>
	public static UIButton current;

	bool m_Clickable = true;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>When false (or the component is disabled) clicks do nothing.</summary>
	public bool isEnabled
	{
		get { return enabled && m_Clickable; }
		set { m_Clickable = value; }
	}

	// Instantiate copies components shallowly: give each copy its own list, as Unity would.
	void Awake()
	{
		onClick = new List<EventDelegate>(onClick);
	}

	// The host delivers a click by sending the "OnClick" message to the button's object.
	void OnClick()
	{
		if (!isEnabled) return;
		UIButton previous = current;
		current = this;
		try
		{
			EventDelegate.Execute(onClick);
		}
		finally
		{
			current = previous;
		}
	}
}
