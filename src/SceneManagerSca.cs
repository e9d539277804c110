/*
 * Each instance runs one room view, a UI2DSprite whose GameObject name is the room name. It
 * switches the view on and off, runs its smoke particles, shows the characters that are in the
 * room, and blacks the view out for a short time when a character arrives or leaves. Static fields
 * are shared by all instances: each character's room, the room now on screen (LiveScene), the
 * artifact lookup tables, and up to two artifact rooms that a static coroutine picks again after a
 * random delay. Instances react to ScaryEvents handlers added in OnEnable. Any method that uses
 * sceneSprite needs initScene to have run first; TurnOnScene calls initScene. A room-status check
 * leaves its answer in CAN_MOVE_TO.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneManagerSca : MonoBehaviour {

	public static bool IsArtifactStarted = false;
	public static bool IsArtifactRunning = false;

	/// <summary>
	/// These are the int bounds for the artifact reshuffle delay in seconds. The upper bound of
	/// Random.Range(int, int) is exclusive, so the delay is 36 to 65.
	/// </summary>
	static Vector2 minMaxArti = new Vector2(36, 66);
	static int artiRandNum=0;
	/// <summary>
	/// An artiStartTime of 0 tells the coroutine to start a new delay period and draw a new
	/// artiRandNum.
	/// </summary>
	static float artiStartTime = 0f;
	static float artiDeltaTime = 0f;

	/// <summary>
	/// These name the rooms that hold the artifact now; they are empty when none is picked. A room
	/// that matches one of them shows the artifact view when it is turned on, and a move into it is
	/// refused.
	/// </summary>
	static string rand01_Sc =string.Empty;
	static string rand02_Sc=string.Empty;
	static int numSc =0;
	/// <summary>
	/// These name the room each character is in. Each instance compares them with its own
	/// sceneName.
	/// </summary>
	public static string GirlClown_sc = string.Empty;
	public static string FatClown_sc = string.Empty;
	public static string SkinnyClown_sc = string.Empty;
	public static string MonsterClown_sc = string.Empty;

	/// <summary>
	/// This is the room most recently turned on. Only the instance for this room runs the blackout
	/// when characters move.
	/// </summary>
	public static string LiveScene = string.Empty;
	public static bool CAN_MOVE_TO =false;

	public static bool MakeCharDisapear = false ;
	/// <summary>
	/// The character named here is hidden, and its room turned black, by
	/// doCharDisapearingBeforeScare_check.
	/// </summary>
	public static CharType CharThatToScare = CharType.EMPTY;

	[Header("Camera Pan")]
	public bool CameraPan = true;

	[HideInInspector]
	public GameObject SceneObject;

	UI2DSprite sceneSprite;
	string sceneName= string.Empty;
	TweenPosition _tweenPos;

	ParticleSystem smokeFX;
	GameObject smokeFX_Obj;
	bool _haveFX = false;
	float noiseAlpha;
	/// <summary>
	/// This is false for rooms listed in CurDisCamera_Scenes. Such rooms get a grey 0.85 tint
	/// instead of white when they come back from a blackout.
	/// </summary>
	bool _isWorking = true;

	public bool Is_Working
	{
		get{
			return _isWorking;
		}
		set{
			_isWorking = value;
		}
	}

	bool artifactIsOn = false;

	/// <summary>
	/// This is the name of the room that last went black in the scare check.
	/// </summary>
	public static string SceneScareArti = string.Empty;

	/// <summary>
	/// CurArti_Scenes maps a room to the noise amount sent when its artifact view is shown.
	/// CurDisCamera_Scenes maps a room with a disabled camera to its noise amount.
	/// CurArtiScActivated is the list that artifact rooms are drawn from.
	/// </summary>
	public static Dictionary<string, float> CurArti_Scenes;
	public static Dictionary<string,float> CurDisCamera_Scenes;
	public static List<string> CurArtiScActivated;

	static int rand01 =0;
	static int rand02 =0;

	Transform CharHolderTR;
	UIWidget CharWidget;
	Transform[] charArr;

	GameObject girl_clown;
	GameObject fat_clown;
	GameObject skinny_clown;
	GameObject mon_clown;

	/// <summary>
	/// Each of these is true while the matching character's room equals this room, as of the last
	/// OnCharacterMoved.
	/// </summary>
	bool hasGirlClown = false;
	bool hasFatClown = false;
	bool hasSkinnyClown = false;
	bool hasMonClown = false;

	bool doBlackOut = false;
	float blackOutTime =2.1f;

	SceneCostumize _sceneCotumizedFuncsHolder;
	/// <summary>
	/// This makes initScene do its lookups only once.
	/// </summary>
	bool isStarted = false;


	void OnEnable() {
		ScaryEvents.OnCharacterMoved += ScaryEvents_OnCharacterMoved;
		ScaryEvents.OnGetRoomStatus += ScaryEvents_OnGetRoomStatus;
		ScaryEvents.OnSceneManagerArti_Start +=ScaryEvents_OnSceneManagerArti_Start;
		ScaryEvents.ON_KILL_PLAYER +=ScaryEvents_ON_KILL_PLAYER;



		// The three collections are static, so every instance that is enabled while CurArti_Scenes
		// has entries clears all three for every instance.
		if (CurArti_Scenes == null && CurDisCamera_Scenes==null) {
			CurArti_Scenes = new Dictionary<string, float> ();
			CurDisCamera_Scenes = new Dictionary<string, float> ();
			CurArtiScActivated = new List<string>();
		} else if (CurArti_Scenes.Count > 0) {
			CurArti_Scenes.Clear ();
			CurDisCamera_Scenes.Clear();
			CurArtiScActivated.Clear ();
		}
	}

	void ScaryEvents_ON_KILL_PLAYER () { 
		// A player kill runs the same scare check that TurnOnScene uses.
		doCharDisapearingBeforeScare_check();
	}

	/// <summary>
	/// For the character in CharThatToScare, when that character is in this room, the code hides it
	/// and all other characters, records the room, paints the sprite black, pauses the smoke and
	/// sends noise 1. The monster case checks only for the room name "room_06". The method needs
	/// sceneSprite, which initScene sets.
	/// </summary>
	void doCharDisapearingBeforeScare_check() {

		if(hasGirlClown && girl_clown != null && CharThatToScare == CharType.GIRL_CLOWN) {
			girl_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart (false);
			sceneSprite.color = new Color (0, 0, 0, 1);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}
		if(hasFatClown && fat_clown != null && CharThatToScare == CharType.FAT_CLOWN) { 
			fat_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart (false);
			sceneSprite.color = new Color (0, 0, 0, 1);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}
		if(hasSkinnyClown && skinny_clown != null && CharThatToScare == CharType.SKINNY_CLOWN ) { 
			skinny_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart (false);
			sceneSprite.color = new Color (0, 0, 0, 1);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}
		if(sceneName =="room_06" && CharThatToScare == CharType.MONSTER) { 
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart (false);
			sceneSprite.color = new Color (0, 0, 0, 1);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}
	}


	void OnDisable() {
		ScaryEvents.OnCharacterMoved -=ScaryEvents_OnCharacterMoved;
		ScaryEvents.OnGetRoomStatus -=ScaryEvents_OnGetRoomStatus;
		ScaryEvents.OnSceneManagerArti_Start -=ScaryEvents_OnSceneManagerArti_Start;
		ScaryEvents.ON_KILL_PLAYER -=ScaryEvents_ON_KILL_PLAYER;

		// Stopping all coroutines also cancels a pending blackout restore.
		StopAllCoroutines ();
	}


	void OnLeavingGameSceneFunction() {

	}

	void initScene () {
		if (!isStarted) {
			sceneSprite = gameObject.GetComponent<UI2DSprite> ();
			sceneName = gameObject.name;

			// A room listed in CurDisCamera_Scenes starts grey and non-working. This is checked
			// only on the first initScene.
			if (CurDisCamera_Scenes.ContainsKey(sceneName)) {
				_isWorking = false;
				noiseAlpha = CurDisCamera_Scenes [sceneName];
				sceneSprite.color = new Color (0.85f, 0.85f, 0.85f, 1);
			}

			if (CameraPan) {
				// CameraPan needs a TweenPosition on the same object. The pan stays off until
				// TurnOnScene(true).
				_tweenPos = gameObject.GetComponent<TweenPosition> ();
				_tweenPos.enabled = false;
			}

			// The first ParticleSystem found on this object or its children becomes the smoke
			// effect. _haveFX gates TurnOnSceneFX.
			smokeFX = GetComponentInChildren<ParticleSystem> ();
			if (smokeFX != null) {
				smokeFX_Obj = smokeFX.gameObject;
				_haveFX = true;
			}

			CharHolderTR = transform.FindChild ("char");
			if (CharHolderTR != null) {
				CharWidget = CharHolderTR.GetComponent<UIWidget> ();
				// GetComponentsInChildren also returns the "char" holder itself. Only children
				// tagged girl, fat_clown, skinny_clown or monster are stored, and each one starts
				// hidden.
				charArr = CharHolderTR.GetComponentsInChildren<Transform> ();
				foreach (Transform _char in charArr) {
					if (_char.tag == "girl") {
						girl_clown = _char.gameObject;
						_char.gameObject.SetActive (false);
					} else if (_char.tag == "fat_clown") {
						fat_clown = _char.gameObject;
						_char.gameObject.SetActive (false);
					} else if (_char.tag == "skinny_clown") {
						skinny_clown = _char.gameObject;
						_char.gameObject.SetActive (false);
					} else if (_char.tag == "monster") {
						mon_clown = _char.gameObject;
						_char.gameObject.SetActive (false);
					}
				}
				CharWidget.alpha = 1.0f;
			}

			// The optional SceneCostumize child is set up once, here.
			_sceneCotumizedFuncsHolder = transform.GetComponentInChildren<SceneCostumize> ();
			if (_sceneCotumizedFuncsHolder != null) {
				_sceneCotumizedFuncsHolder.initSceneCostumClass ();
			} else {
			}
		}
		isStarted = true;
	}


	public void TurnOnScene (bool sceneValue) {
		initScene ();
		// An object that is inactive in the hierarchy does nothing beyond initScene.
		if (gameObject.activeInHierarchy) {
			if (sceneValue == true) {
				// For example, with rand01_Sc set to "room_03", turning on room_03 takes the
				// artifact path: it shows the tablet artifact view and sends the CurArti_Scenes
				// noise instead of showing the normal view.
				if (sceneName == rand01_Sc || sceneName == rand02_Sc) {
					artifactIsOn = true;
				} else {
					artifactIsOn = false;
				}

				if (artifactIsOn == false) {
					TurnOnSceneFX(true); 
					sceneSprite.enabled = true;
					showSceneCharacter_SceneStart (true);
					sceneBlackOut(false);
					LiveScene = sceneName;
					if (CameraPan) {
						_tweenPos.enabled = true;
					}
					if (_sceneCotumizedFuncsHolder != null) {
						_sceneCotumizedFuncsHolder.startCostumeFuncs (true);
					}
				} else {
					LiveScene = sceneName;
					ScaryEvents.OnTabletArtiShow_Func(true); 
					if (CurArti_Scenes.ContainsKey(sceneName)) {
						ScaryEvents.OnNoiseAmountChange_Func(CurArti_Scenes [sceneName]);
					}
				}
				doCharDisapearingBeforeScare_check();
				// This is sent last, so a disabled camera's noise amount replaces any noise sent
				// earlier in this call.
				if (CurDisCamera_Scenes.ContainsKey(sceneName)) {
					ScaryEvents.OnNoiseAmountChange_Func(CurDisCamera_Scenes [sceneName]);
				}
			} else if (sceneValue == false) {
				if (artifactIsOn == true) {
					ScaryEvents.OnTabletArtiShow_Func(false);
					artifactIsOn = false;
				}
				// Switching off resets noise to 0, hides the sprite, the characters and the pan,
				// and reports a "click_away" with the current time.
				ScaryEvents.OnNoiseAmountChange_Func (0f); TurnOnSceneFX (false); 
				sceneSprite.enabled = false;
				showSceneCharacter_SceneStart (false);
				if (CameraPan) {
					_tweenPos.enabled = false;
				}
				if (_sceneCotumizedFuncsHolder != null) {
					_sceneCotumizedFuncsHolder.startCostumeFuncs (false);
				}
				ScaryEvents.On_AudioAI_DataFunc ("SceneM" , sceneName, "click_away" , Time.time);
			}
		}
	}

	/// <summary>
	/// When the smoke plays it moves to the TransparentFX layer, and when it pauses it moves back
	/// to Default. A room without particles ignores the call.
	/// </summary>
	void TurnOnSceneFX ( bool value) {
		if (value == true && _haveFX) {
			smokeFX.Play ();
			smokeFX_Obj.layer = LayerMask.NameToLayer ("TransparentFX");
		} else if (value == false && _haveFX) {
			smokeFX.Pause ();
			smokeFX_Obj.layer = LayerMask.NameToLayer ("Default");
		}
	}

	void sceneBlackOut (bool value ) {
		// Here `this != null` uses Unity's equality to skip a destroyed component. Both branches
		// act only while the sprite is enabled, so a room that is off never blacks out.
		if (sceneSprite != null && this != null) {
			if (value == true && sceneSprite.enabled == true) {
				showSceneCharacter_SceneStart (false);
				sceneSprite.color = new Color (0, 0, 0, 1);
				TurnOnSceneFX (false);
				ScaryEvents.OnNoiseAmountChange_Func(0.54f);
			} else if (value == false && sceneSprite.enabled == true) {
				showSceneCharacter_SceneStart (true);
				// When the blackout ends, the characters in the room come back, along with the
				// white or grey tint and noise 0.
				sceneSprite.color = _isWorking ? new Color (1, 1, 1, 1) : new Color (0.85f, 0.85f, 0.85f, 1);
				TurnOnSceneFX (true);
				ScaryEvents.OnNoiseAmountChange_Func(0f);
			}
		}
	}



	void ScaryEvents_OnSceneManagerArti_Start(bool v) {

		// The flags are static, so only the first instance that gets the start event launches the
		// single shared coroutine; the others skip it.
		if (v == true && !IsArtifactStarted) {
			artiStartTime = 0;
			artiDeltaTime = 0f;
			IsArtifactRunning = true;
			rand01 = 0;
			rand02 = 0;
			rand01_Sc = string.Empty;
			rand02_Sc = string.Empty;
			numSc =0;
			if (this != null) {
				StartCoroutine (CreateCams_Artifact ());
			}
			IsArtifactStarted = true;
		} else if (v == false && IsArtifactStarted == true) {
			artiStartTime = 0;
			artiDeltaTime = 0f;
			rand01 = 0;
			rand02 = 0;
			IsArtifactStarted = false;
			// IsArtifactRunning set to false ends the coroutine's while loop at its next
			// one-second check.
			IsArtifactRunning = false;
			rand01_Sc = string.Empty;
			rand02_Sc = string.Empty;
			numSc =0;
			if (this != null) {
				StopCoroutine (CreateCams_Artifact ());
			}
		}
	}

	/// <summary>
	/// The loop checks once a second. For example, a start at t=10 with artiRandNum=40 makes the
	/// pick at the first check where t≥50. It then chooses one or two rooms (Random.Range(1,3)
	/// gives 1 or 2) from CurArtiScActivated, which must not be empty at that point. A second room
	/// equal to the first is drawn again once only, so both may still be the same.
	/// </summary>
	static IEnumerator CreateCams_Artifact() {
		while (IsArtifactRunning == true) {
			if (artiStartTime == 0f) {
				artiStartTime = Time.time;
				artiRandNum = UnityEngine.Random.Range ((int)minMaxArti.x, (int)minMaxArti.y);
			} else {
				artiDeltaTime = Time.time - artiStartTime;
			}
			if (artiDeltaTime >= artiRandNum) {
				// Resetting the start time makes the next pass draw a new delay.
				artiStartTime = 0f;
				artiDeltaTime = 0f;
				numSc = UnityEngine.Random.Range (1, 3);
				if (numSc == 1) {
					rand01_Sc = string.Empty; rand02_Sc = string.Empty;
					rand01 = UnityEngine.Random.Range (0, CurArtiScActivated.Count);
					rand01_Sc = CurArtiScActivated [rand01];
				} else {
					rand01 = UnityEngine.Random.Range (0, CurArtiScActivated.Count);
					rand01_Sc = CurArtiScActivated [rand01];
					rand02 = UnityEngine.Random.Range (0, CurArtiScActivated.Count);
					if (rand02 == rand01) {
						rand02 = UnityEngine.Random.Range (0, CurArtiScActivated.Count);
					}
					rand02_Sc = CurArtiScActivated [rand02];
				}
			}
			yield return new WaitForSeconds (1.0f);
		}
	}

	/// <summary>
	/// For each character, moving into or out of this room counts as a change. For example, when
	/// FatClown_sc changes from "room_01" to "room_02", both rooms flag a change, but only the one
	/// that is LiveScene blacks out.
	/// </summary>
	void ScaryEvents_OnCharacterMoved() {
		doBlackOut = false;
		if (GirlClown_sc == sceneName && hasGirlClown == false) {
			hasGirlClown = true; doBlackOut = true;
		} else if (GirlClown_sc != sceneName && hasGirlClown == true) {
			hasGirlClown = false; doBlackOut = true;
		}
		if (FatClown_sc == sceneName && hasFatClown == false) {
			hasFatClown = true; doBlackOut = true;
		} else if (FatClown_sc != sceneName && hasFatClown == true) {
			hasFatClown = false; doBlackOut = true;
		}
		if (SkinnyClown_sc == sceneName && hasSkinnyClown == false) {
			hasSkinnyClown = true; doBlackOut = true;
		} else if (SkinnyClown_sc != sceneName && hasSkinnyClown == true) {
			hasSkinnyClown = false; doBlackOut = true;
		}
		if (MonsterClown_sc == sceneName && hasMonClown == false) {
			hasMonClown = true; doBlackOut = true;
		} else if (MonsterClown_sc != sceneName && hasMonClown == true) {
			hasMonClown = false; doBlackOut = true;
		}
		if(doBlackOut) {
			update_LiveSceneChars();
		}
	}

	/// <summary>
	/// With true, only characters flagged as present are shown. With false, every character found
	/// in initScene is hidden.
	/// </summary>
	void showSceneCharacter_SceneStart( bool value) {
		if (value == true) {
			if (hasGirlClown  && girl_clown != null) {
				girl_clown.SetActive (true);
			} if (hasFatClown && fat_clown != null) {
				fat_clown.SetActive (true);
			} if (hasSkinnyClown && skinny_clown != null) {
				skinny_clown.SetActive (true);
			} if (hasMonClown  && mon_clown != null) {
				mon_clown.SetActive (true);
			}
		} else  if (value == false) {
			if (girl_clown && girl_clown != null) {
				girl_clown.SetActive (false);
			} if (fat_clown && fat_clown != null) {
				fat_clown.SetActive (false);
			} if (skinny_clown && skinny_clown != null) {
				skinny_clown.SetActive (false);
			} if (mon_clown && mon_clown != null) {
				mon_clown.SetActive (false);
			}
		}
	}


	/// <summary>
	/// After t seconds the view is restored, unless the component has been destroyed.
	/// </summary>
	IEnumerator setBlackOut_FalseWithTimer (float t) {
		yield return new WaitForSeconds (t);
		if (this != null) {
			sceneBlackOut (false);
		}
	}

	/// <summary>
	/// The view goes black for a random 2.42 to 3.75 seconds. Characters that left are hidden now,
	/// and those that arrived appear when sceneBlackOut(false) runs.
	/// </summary>
	void update_LiveSceneChars() {

		if (LiveScene == sceneName) { 
			sceneBlackOut (true);
			blackOutTime = UnityEngine.Random.Range (2.42f, 3.75f);

			if (this != null) {
				StartCoroutine (setBlackOut_FalseWithTimer (blackOutTime));
			}

			if ( !hasGirlClown && girl_clown != null) {
				girl_clown.SetActive (false);
			} if ( !hasFatClown && fat_clown != null) {
				fat_clown.SetActive (false);
			} if (!hasSkinnyClown && skinny_clown != null) {
				skinny_clown.SetActive (false);
			} if ( !hasMonClown && mon_clown != null) {
				mon_clown.SetActive (false);
			}
		}
	}


	/// <summary>
	/// CAN_MOVE_TO becomes false when roomToGo is an artifact room or any character's room, and
	/// true otherwise. The method returns false in every case, so the answer is in CAN_MOVE_TO.
	/// </summary>
	public static bool GetThisRoomCondition(string roomToGo , CharType _char)
	{
		CAN_MOVE_TO = true;
		if (roomToGo == rand01_Sc || roomToGo == rand02_Sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == FatClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == GirlClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == MonsterClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == SkinnyClown_sc) {
			CAN_MOVE_TO = false;
		}

		return false;
	}


	/// <summary>
	/// The rule is the same as in GetThisRoomCondition, but every subscribed instance runs it. The
	/// instance for roomToGo itself returns at once, and the others all write the same value.
	/// </summary>
	void ScaryEvents_OnGetRoomStatus (string roomToGo , CharType _char) {

		if (roomToGo == sceneName) {
			return;
		}
		CAN_MOVE_TO = true;
		if (roomToGo == rand01_Sc || roomToGo == rand02_Sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == FatClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == GirlClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == MonsterClown_sc) {
			CAN_MOVE_TO = false;
		}
		if (roomToGo == SkinnyClown_sc) {
			CAN_MOVE_TO = false;
		}
	}

}
