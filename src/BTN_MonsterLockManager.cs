/*
 * Drives one monster-lock button that cycles through its child icon sprites and publishes the name
 * of the icon shown. Awake gathers the icons once. OnSetPill_Red then sets the gate that lets
 * presses cycle, and false also turns the icons red. ON_SetMonsterBTNToOne snaps the button back
 * to its first icon, and each change goes out on the Bot, Mid or Top event chosen by an object
 * name.
 */
using UnityEngine;
using System.Collections.Generic;

public class BTN_MonsterLockManager : MonoBehaviour {

	Dictionary<string, UISprite> iconDict;
	/// <summary>
	/// Icons in GetComponentsInChildren order; this order fixes the cycling sequence and which icon
	/// counts as first.
	/// </summary>
	List<UISprite> iconSprites;

	string curIcon = "icon_1";
	bool is_started = false;
	int iconIndex = 0;

	UISprite lastOne;
	UISprite boarderRect;

	bool pillarChallenge = false;

	void Awake()
	{
		// is_started keeps the collection from running twice; Dictionary.Add throws if two icon
		// children share a name.
		if(!is_started)
		{
			iconDict = new Dictionary<string, UISprite>();
			iconSprites = new List<UISprite>();

			UISprite[] allSprites = transform.GetComponentsInChildren<UISprite>();
			
			foreach(UISprite ss in allSprites)
			{
				if(ss.name.StartsWith("icon"))
				{
					if(ss.enabled)
					{
						// If several icons start enabled, the last one in child order becomes
						// lastOne, the sprite that changeIcon and setAllToFirst hide next.
						lastOne = ss;
						curIcon = ss.name;
					}
					iconDict.Add(ss.name, ss);
					iconSprites.Add(ss);
				}
				else if(ss.name.StartsWith("Sprite"))
				{
					boarderRect = ss;
				}

			}

			is_started = true;
		}
	}

	void OnEnable()
	{
		ScaryEvents.OnSetPill_Red += ScaryEvents_OnSetPillActive;
		ScaryEvents.ON_SetMonsterBTNToOne += ScaryEvents_ON_SetMonsterBTNToOne;
	}


	void OnDisable()
	{
		ScaryEvents.OnSetPill_Red -= ScaryEvents_OnSetPillActive;
		ScaryEvents.ON_SetMonsterBTNToOne -= ScaryEvents_ON_SetMonsterBTNToOne;
	}

	void ScaryEvents_OnSetPillActive (bool value)
	{
		pillarChallenge = value;
		if(pillarChallenge)
		{
			//SO FAR NOTHING TO DO HERE.
		}
		else
		{
			foreach(UISprite ss in iconSprites)
			{
				if(ss.name.StartsWith("icon"))
				{
					ss.color = Color.red;
					boarderRect.color = Color.red;
				}
			}
		}
	}

	void ScaryEvents_ON_SetMonsterBTNToOne()
	{
		setAllToFirst();
	}

	void changeIcon()
	{
		// Wraps around: with 3 icons, iconIndex goes 0,1,2,0.
		if(iconIndex < iconSprites.Count-1)
			iconIndex++;
		else
			iconIndex = 0;

		// Hiding the previous sprite before showing the next keeps the earlier icon from staying
		// visible.
		lastOne.enabled = false;
		iconSprites[iconIndex].enabled = true;
		curIcon = iconSprites[iconIndex].gameObject.name;
		lastOne = iconSprites[iconIndex];
	}

	void setAllToFirst()
	{
		// Also resets iconIndex, so the next press continues from icon 2 rather than from where
		// cycling stopped.
		iconIndex = 0;
		lastOne.enabled = false;
		iconSprites[iconIndex].enabled = true;
		curIcon = iconSprites[iconIndex].gameObject.name;
		lastOne = iconSprites[iconIndex];

		switch(gameObject.name)
		{
		case "BTN_MonLock_1":
			ScaryEvents.OnBTN_MonBot_Func(curIcon);
			break;
		case "BTN_MonLock_2":
			ScaryEvents.OnBTN_MonMid_Func(curIcon);
			break;
		case "BTN_MonLock_3":
			ScaryEvents.OnBTN_MonTop_Func(curIcon);
			break;
		default:
			break;
		}
	}

	public void SendOut_CurrentIconName(GameObject BTN_Obj)
	{
		// Presses are ignored unless the pill event last sent true and night play has started; the
		// switch picks the channel by the pressed object's name, not this component's.
		if(pillarChallenge && GameControl_Manager.NightGamePlayIsStarted)
		{

			changeIcon();


			switch(BTN_Obj.name)
			{
			case "BTN_MonLock_1":
				ScaryEvents.OnBTN_MonBot_Func(curIcon);
				break;
			case "BTN_MonLock_2":
				ScaryEvents.OnBTN_MonMid_Func(curIcon);
				break;
			case "BTN_MonLock_3":
				ScaryEvents.OnBTN_MonTop_Func(curIcon);
				break;
			default:
				break;
			}
		}

	}
}
