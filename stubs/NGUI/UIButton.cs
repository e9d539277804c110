// Stand-in for the NGUI plug-in (only the members this project calls): the clickable button.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	// Instantiate copies components shallowly: give each copy its own list, as Unity would.
	void Awake()
	{
		onClick = new List<EventDelegate>(onClick);
	}

	// The host delivers a click by sending the "OnClick" message to the button's object; a
	// disabled button does nothing.
	void OnClick()
	{
		if (enabled)
			EventDelegate.Execute(onClick);
	}
}
