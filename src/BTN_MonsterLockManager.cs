using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Each lock button cycles through its child "icon*" sprites with exactly one enabled. It reports
/// the shown icon name through the event matching its GameObject name.
/// </summary>
public class BTN_MonsterLockManager : MonoBehaviour {

	Dictionary<string, UISprite> iconDict;
	List<UISprite> iconSprites;

	string testString = string.Empty;
	string curIcon = "icon_1";
	bool is_started = false;
	int num = 0;

	UISprite lastOne;
	UISprite boarderRect;

	bool pillarChallenge = false;

	void Awake()
	{
		// Guards against building the dictionary twice. iconDict.Add throws on a duplicate key, so
		// two children named the same "icon*" would fail here.
		if(!is_started)
		{
			iconDict = new Dictionary<string, UISprite>();
			iconSprites = new List<UISprite>();

			// Child order from GetComponentsInChildren sets the cycle order of iconSprites.
			UISprite[] allSprites = transform.GetComponentsInChildren<UISprite>();
			
			foreach(UISprite ss in allSprites)
			{
				testString = ss.name;
				
				if(testString.StartsWith("icon"))
				{
					// The sprite enabled in the scene becomes the starting icon. If none is
					// enabled, lastOne stays null and changeIcon or setAllToFirst will throw.
					if(ss.enabled)
					{
						lastOne = ss;
						curIcon = ss.name;
					}
					iconDict.Add(testString, ss);
					iconSprites.Add(ss);
				}
				else if(testString.StartsWith("Sprite"))
				{
					// If several children start with "Sprite", the last one found wins.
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
		// Wraps around: with 3 icons, num goes 0,1,2,0.
		if(num < iconSprites.Count-1)
			num++;
		else
			num = 0;

		lastOne.enabled = false;
		iconSprites[num].enabled = true;
		curIcon = iconSprites[num].gameObject.name;
		lastOne = iconSprites[num];
	}

	void setAllToFirst()
	{
		// Also resets num, so the next press continues from icon 2 rather than from where cycling
		// stopped.
		num = 0;
		lastOne.enabled = false;
		iconSprites[num].enabled = true;
		curIcon = iconSprites[num].gameObject.name;
		lastOne = iconSprites[num];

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
		// Presses are ignored unless the challenge flag was set by OnSetPill_Red(true) and the
		// night has started.
		if(pillarChallenge && GameControl_Manager.NightGamePlayIsStarted)
		{

			// The event is chosen from the pressed object's name, while setAllToFirst uses this
			// component's own GameObject name.
			string iName = BTN_Obj.name;

			changeIcon();


			switch(iName)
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
