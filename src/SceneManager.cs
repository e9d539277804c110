/*
 * Each instance drives one room's camera view: TurnOnScene(true) shows its sprite, smoke, pan
 * tween and the characters now in the room, and TurnOnScene(false) hides them and sends zero
 * noise. Static fields shared by every instance hold the room each character is in, the rooms
 * picked as artifact rooms by one shared coroutine, and noise levels per room. On each character
 * move, every instance compares those room names to its own name, and the room being shown blacks
 * out for 2.42 to 3.75 seconds. initScene runs at the first TurnOnScene call, and the code that
 * uses sceneSprite relies on that call having happened.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// this class manages the character sprite

public class SceneManager : MonoBehaviour
{

	[HideInInspector] public GameObject SceneObject;

	UI2DSprite sceneSprite;

	TweenPosition _tweenPos;
	ParticleSystem smokeFX;
	GameObject smokeFX_Obj;

	/// <summary>
	/// Set in initScene when a child ParticleSystem is found; TurnOnSceneFX does nothing while it
	/// is false.
	/// </summary>
	bool _haveFX = false;

	float noiseAlpha = 0f;

	/// <summary>
	/// True while this room was one of the artifact rooms at its last TurnOnScene(true), so that
	/// turning it off also hides the tablet artifact display.
	/// </summary>
	bool artifactIsOn = false;

	string sceneName = string.Empty;



	/// <summary>
	/// IsArtifactStarted keeps a second instance from starting the shared coroutine;
	/// IsArtifactRunning is that coroutine's loop condition.
	/// </summary>
	public static bool IsArtifactStarted = false;
	public static bool IsArtifactRunning = false;

	/// <summary>
	/// Interval bounds in seconds; the int overload of Random.Range excludes the maximum, so each
	/// wait is 36 to 65 seconds.
	/// </summary>
	static Vector2 minMaxArti = new Vector2(36f, 66f);
	static int artiRandNum= 0;
	static float artiStartTime = 0f;
	static float artiDeltaTime = 0f;

	public static Dictionary<string, float> CurArti_Scenes;
	public static Dictionary<string, float> CurDisCamera_Scenes;

	/// <summary>
	/// The pool artifact rooms are drawn from. If it is empty when an interval ends,
	/// Random.Range(0, 0) returns 0 and indexing the list throws.
	/// </summary>
	public static List<string> CurArtiScActivated;

	/// <summary>
	/// Names of the current artifact rooms. They are empty when there are none, and rand02_Sc stays
	/// empty when only one room is picked.
	/// </summary>
	static string rand01_Sc = string.Empty;
	static string rand02_Sc = string.Empty;

	static int rand01 = 0;
	static int rand02 = 0;
	static int numSc = 0;

	/// <summary>
	/// The room name each character is in, compared against every instance's sceneName.
	/// </summary>
	public static string GirlClown_sc = string.Empty;
	public static string FatClown_sc = string.Empty;
	public static string SkinnyClown_sc = string.Empty;
	public static string MonsterClown_sc = string.Empty;

	/// <summary>
	/// The room last shown; only that room's instance blacks out when a character moves.
	/// </summary>
	public static string LiveScene = string.Empty;

	public bool Is_Working
	{
		get { return _isWorking;}
		set { _isWorking = value;}
	}




	Transform CharHolderTR;
	UIWidget CharWidget;
	Transform[] charArr;

	GameObject girl_clown;
	GameObject fat_clown;
	GameObject skinny_clown;
	GameObject mon_clown;

	bool hasGirlClown = false;
	bool hasFatClown = false;
	bool hasSkinnyClown = false;
	bool hasMonClown = false;
	bool doBlackOut = false;

	float blackOutTime = 2.1f;

	bool _isWorking = true;

	/// <summary>
	/// Result of the last room query, kept static so the caller reads it after raising the event.
	/// </summary>
	public static bool CAN_MOVE_TO = false;
	public static bool MakeCharDisapear = false;
	public static CharType CharThatToScare = CharType.EMPTY;
	public static string SceneScareArti = string.Empty;


	SceneCostumize _sceneCotumizedFuncsHolder;


	[Header("Camera Pan")]
	public bool CameraPan = true;

	/// <summary>
	/// Every instance runs this. The first creates the shared collections, and later ones clear all
	/// three only when CurArti_Scenes has entries, so fill them after all rooms are enabled.
	/// </summary>
	void OnEnable()
	{
		ScaryEvents.OnCharacterMoved += ScaryEvents_OnCharacterMoved;
		ScaryEvents.OnGetRoomStatus += ScaryEvents_OnGetRoomStatus;
		ScaryEvents.OnSceneManagerArti_Start += ScaryEvents_OnSceneManagerArti_Start;
		ScaryEvents.ON_KILL_PLAYER+= ScaryEvents_ON_KILL_PLAYER;

		if (CurArti_Scenes == null && CurDisCamera_Scenes == null){
			CurArti_Scenes = new Dictionary<string, float>();
			CurDisCamera_Scenes = new Dictionary<string, float>();
			CurArtiScActivated = new List<string>();}
		else if (CurArti_Scenes.Count > 0){
			CurArti_Scenes.Clear();
			CurDisCamera_Scenes.Clear();
			CurArtiScActivated.Clear();}
	}

	void ScaryEvents_ON_KILL_PLAYER ()
	{
		doCharDisapearingBeforeScare_check();
	}


	/// <summary>
	/// Hides the scare character if it is in this room, blacks the view and sets full noise; the
	/// monster branch depends on the room name, not on hasMonClown.
	/// </summary>
	void doCharDisapearingBeforeScare_check(){
		// Each branch records this room in SceneScareArti, shows the view black and sets the noise
		// to 1. A blackout sets 0.54 instead.
		if (hasGirlClown && girl_clown != null && CharThatToScare == CharType.GIRL_CLOWN){
			girl_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart(false);
			sceneSprite.color = new Color(0f, 0f, 0f, 1f);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}

		if (hasFatClown && fat_clown != null && CharThatToScare == CharType.FAT_CLOWN){
			fat_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart(false);
			sceneSprite.color = new Color(0f, 0f, 0f, 1f);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}

		if (hasSkinnyClown && skinny_clown != null && CharThatToScare == CharType.SKINNY_CLOWN){
			skinny_clown.SetActive(false);
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart(false);
			sceneSprite.color = new Color(0f, 0f, 0f, 1f);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}

		if (sceneName == "room_06" && CharThatToScare == CharType.MONSTER){
			SceneScareArti = sceneName;
			showSceneCharacter_SceneStart(false);
			sceneSprite.color = new Color(0f, 0f, 0f, 1f);
			TurnOnSceneFX(false);
			ScaryEvents.OnNoiseAmountChange_Func(1f);
		}
	}

	/// <summary>
	/// StopAllCoroutines only stops coroutines this instance started: its blackout timer and, if it
	/// started it, the artifact coroutine.
	/// </summary>
	void OnDisable()
	{
		ScaryEvents.OnCharacterMoved -= ScaryEvents_OnCharacterMoved;
		ScaryEvents.OnGetRoomStatus -= ScaryEvents_OnGetRoomStatus;
		ScaryEvents.OnSceneManagerArti_Start -= ScaryEvents_OnSceneManagerArti_Start;
		ScaryEvents.ON_KILL_PLAYER-= ScaryEvents_ON_KILL_PLAYER;

		StopAllCoroutines();
	}

	void OnLeavingGameSceneFunction()
	{
	}

	/// <summary>
	/// Makes initScene run once per instance.
	/// </summary>
	bool isStarted = false;

	void initScene()
	{
		if (!isStarted){

			sceneSprite = gameObject.GetComponent<UI2DSprite>();

			sceneName = gameObject.name;

			// A room listed in CurDisCamera_Scenes counts as damaged: _isWorking becomes false and
			// the sprite gets a grey 0.85 tint.
			if (CurDisCamera_Scenes.ContainsKey(sceneName)){
				_isWorking = false;
				noiseAlpha = CurDisCamera_Scenes[sceneName];
				sceneSprite.color = new Color(0.85f, 0.85f, 0.85f, 1f);}

			// Camera pan needs a TweenPosition on this object; the tween stays off until the room
			// is shown.
			if (CameraPan){
				_tweenPos = gameObject.GetComponent<TweenPosition>();
				_tweenPos.enabled = false;}

			smokeFX = transform.GetComponentInChildren<ParticleSystem>();
			if (smokeFX != null){
				smokeFX_Obj = smokeFX.gameObject;
				_haveFX = true;}

			CharHolderTR = transform.FindChild("char");

			if (CharHolderTR!= null){
				CharWidget = CharHolderTR.GetComponent<UIWidget>();
				// GetComponentsInChildren also returns the holder itself. Characters are found by
				// tag and hidden until their room flag is set.
				charArr = CharHolderTR.GetComponentsInChildren<Transform>();

				foreach (Transform _char in charArr)
				{
					if (_char.tag == "girl"){
						girl_clown = _char.gameObject;
						_char.gameObject.SetActive(false);
					}else if (_char.tag == "fat_clown"){
						fat_clown = _char.gameObject;
						_char.gameObject.SetActive(false);
					}else if (_char.tag == "skinny_clown"){
						skinny_clown = _char.gameObject;
						_char.gameObject.SetActive(false);
					}else if (_char.tag == "monster"){
						mon_clown = _char.gameObject;
						_char.gameObject.SetActive(false);
					}
				}
				CharWidget.alpha = 1f;
			}

			_sceneCotumizedFuncsHolder = transform.GetComponentInChildren<SceneCostumize>();

			if (_sceneCotumizedFuncsHolder != null){
				_sceneCotumizedFuncsHolder.initSceneCostumClass();
			}

			
		}

		isStarted = true;
	}

	/// <summary>
	/// Switches this room's view on or off. Nothing happens while the object is inactive in the
	/// hierarchy.
	/// </summary>
	public void TurnOnScene(bool sceneValue)
	{
		initScene();

		if (gameObject.activeInHierarchy){
			if (sceneValue){

				// For example, if rand01_Sc is "room_03" and this is room_03, the tablet artifact
				// display and the CurArti_Scenes noise are shown, and the sprite stays disabled.
				if (sceneName == rand01_Sc || sceneName == rand02_Sc){
					artifactIsOn = true;
				}else {
					artifactIsOn = false;
				}

				if (!artifactIsOn) {
					TurnOnSceneFX(true);
					
					sceneSprite.enabled = true;
					showSceneCharacter_SceneStart(true);
					sceneBlackOut(false);

					LiveScene = sceneName;
					
					if (CameraPan)_tweenPos.enabled = true;

					if (_sceneCotumizedFuncsHolder != null){
						_sceneCotumizedFuncsHolder.startCostumeFuncs(true);
					}
				}else {
					LiveScene = sceneName;
					ScaryEvents.OnTabletArtiShow_Func(true);

					if (CurArti_Scenes.ContainsKey(sceneName)){
						ScaryEvents.OnNoiseAmountChange_Func(CurArti_Scenes[sceneName]);
					}
				}

				// Runs after the view is shown, so a pending scare turns the view black over it.
				doCharDisapearingBeforeScare_check();

				// Sent last, so a damaged camera's noise replaces the artifact noise for a room
				// that is both.
				if (CurDisCamera_Scenes.ContainsKey(sceneName)){
					ScaryEvents.OnNoiseAmountChange_Func(CurDisCamera_Scenes[sceneName]);
				}



			}else if (!sceneValue){
				
				if (artifactIsOn)
				{
					ScaryEvents.OnTabletArtiShow_Func(false);
					artifactIsOn = false;
				}

				ScaryEvents.OnNoiseAmountChange_Func(0f);


				TurnOnSceneFX(false);
				
				sceneSprite.enabled = false;
				showSceneCharacter_SceneStart(false);
				
				if (CameraPan) _tweenPos.enabled = false;

				if (_sceneCotumizedFuncsHolder != null){
					_sceneCotumizedFuncsHolder.startCostumeFuncs(false);
				}

				// Reports leaving this room, with the current time.
				ScaryEvents.On_AudioAI_DataFunc("SceneM", sceneName, "click_away", Time.time);
			}
		}
	}

	/// <summary>
	/// Moves the smoke object to the TransparentFX layer while it plays and back to Default when
	/// paused.
	/// </summary>
	void TurnOnSceneFX(bool value)
	{
		if (value && _haveFX){
			smokeFX.Play();
			smokeFX_Obj.layer = LayerMask.NameToLayer("TransparentFX");
		}else if (!value && _haveFX){
			smokeFX.Pause();
			smokeFX_Obj.layer = LayerMask.NameToLayer("Default");
		}
	}

	/// <summary>
	/// Acts only while the sprite is enabled, that is, while this room is shown. A blackout hides
	/// the characters, shows black and sends 0.54 noise, and restoring shows them again at zero
	/// noise.
	/// </summary>
	void sceneBlackOut(bool value)
	{
		if (sceneSprite != null && this!=null){
			if (value && sceneSprite.enabled){
				showSceneCharacter_SceneStart(false);
				sceneSprite.color = new Color(0f, 0f, 0f, 1f);
				TurnOnSceneFX(false);
				ScaryEvents.OnNoiseAmountChange_Func(0.54f);
			}else if (!value && sceneSprite.enabled){
				
				showSceneCharacter_SceneStart(true);
				// A damaged camera keeps its grey look.
				sceneSprite.color = _isWorking ? new Color(1f, 1f, 1f, 1f) : new Color(0.85f, 0.85f, 0.85f, 1f);
				TurnOnSceneFX(true);
				ScaryEvents.OnNoiseAmountChange_Func(0f);
			}		
		}
	}

	/// <summary>
	/// Every instance gets this event, but the static IsArtifactStarted lets only the first one
	/// start the coroutine. After a stop, the loop ends at its next check, within a second.
	/// </summary>
	void ScaryEvents_OnSceneManagerArti_Start(bool v)
	{
		if (v && !IsArtifactStarted){
			artiStartTime = 0;
			artiDeltaTime = 0;
			IsArtifactRunning = true;

			rand01 = 0;
			rand02 = 0;
			rand01_Sc = string.Empty;
			rand02_Sc = string.Empty;
			numSc = 0;

			if (this != null)
			StartCoroutine(CreateCams_Artifact());
			IsArtifactStarted = true;
		}else if (!v && IsArtifactStarted){
			artiStartTime = 0;
			artiDeltaTime = 0;

			rand01 = 0;
			rand02 = 0;

			IsArtifactStarted = false;
			IsArtifactRunning = false;
			rand01_Sc = string.Empty;
			rand02_Sc = string.Empty;
			numSc = 0;
			StopCoroutine(CreateCams_Artifact());
		}
	}

	/// <summary>
	/// Checks once a second. An artiStartTime of 0 means a new interval must start, so the first
	/// pass records the time and draws 36 to 65 seconds. When that interval passes, it picks one or
	/// two rooms, for example two when numSc is 2, and then resets to 0.
	/// </summary>
	static IEnumerator CreateCams_Artifact()
	{
		
		while (IsArtifactRunning) {

			if (artiStartTime == 0){
				artiStartTime = Time.time;
				artiRandNum = Random.Range((int)minMaxArti.x, (int)minMaxArti.y);
			}else {
				artiDeltaTime = (Time.time - artiStartTime);
			}

			if (artiDeltaTime >= artiRandNum){
				artiStartTime = 0;
				artiDeltaTime = 0;

				numSc = Random.Range(1, 3);

				if (numSc == 1){
					rand01_Sc = string.Empty;
					rand02_Sc = string.Empty;

					rand01 = Random.Range(0, CurArtiScActivated.Count);
					rand01_Sc = CurArtiScActivated[rand01];
				}else {
					rand01 = Random.Range(0, CurArtiScActivated.Count);
					rand01_Sc = CurArtiScActivated[rand01];

					rand02 = Random.Range(0, CurArtiScActivated.Count);
					// Redraws only once, so both picks can still name the same room.
					if (rand02 == rand01){
						rand02 = Random.Range(0, CurArtiScActivated.Count);
					}
					rand02_Sc = CurArtiScActivated[rand02];
				}
			}
						
			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// For each character, a flag changes only when its room name starts or stops matching this
	/// room. For example, GirlClown_sc becoming this room's name sets hasGirlClown and asks for a
	/// blackout.
	/// </summary>
	void ScaryEvents_OnCharacterMoved()
	{
		doBlackOut = false;

		if (GirlClown_sc == sceneName && !hasGirlClown){
			hasGirlClown = true;
			
			doBlackOut = true;
		}else if (GirlClown_sc != sceneName && hasGirlClown){
			hasGirlClown = false;
			doBlackOut = true;
		}


		if (FatClown_sc == sceneName && !hasFatClown){
			hasFatClown = true;
			
			doBlackOut = true;
		}else if (FatClown_sc != sceneName && hasFatClown){
			hasFatClown = false;
			doBlackOut = true;
		}


		if (SkinnyClown_sc == sceneName && !hasSkinnyClown){
			hasSkinnyClown = true;
			
			doBlackOut = true;
		}else if (SkinnyClown_sc != sceneName && hasSkinnyClown){
			hasSkinnyClown = false;
			doBlackOut = true;
		}


		if (MonsterClown_sc == sceneName && !hasMonClown){
			hasMonClown = true;
			
			doBlackOut = true;
		}else if (MonsterClown_sc != sceneName && hasMonClown){
			hasMonClown = false;
			doBlackOut = true;
		}

		if (doBlackOut){
			update_LiveSceneChars();
		}
	}

	/// <summary>
	/// Showing brings back only the characters flagged as in this room; hiding hides every
	/// character that was found.
	/// </summary>
	void showSceneCharacter_SceneStart(bool value)
	{
		if (value){
			if (hasGirlClown && girl_clown != null) girl_clown.SetActive(true);
			if (hasFatClown && fat_clown != null) fat_clown.SetActive(true);
			if (hasSkinnyClown && skinny_clown != null) skinny_clown.SetActive(true);
			if (hasMonClown && mon_clown != null) mon_clown.SetActive(true);
			
		}else {
			if (girl_clown) if (girl_clown != null) girl_clown.SetActive(false);
			if (fat_clown) if (fat_clown != null) fat_clown.SetActive(false);
			if (skinny_clown) if (skinny_clown != null) skinny_clown.SetActive(false);
			if (mon_clown) if (mon_clown != null) mon_clown.SetActive(false);
		}
	}

	IEnumerator setBlackOut_FalseWithTimer(float t)
	{
		yield return new WaitForSeconds(t);

		// Checks that this instance still exists after the wait before restoring the view.
		if (this != null)
			sceneBlackOut(false);
	}


	/// <summary>
	/// Characters that left are hidden now. Characters that arrived appear when the timer calls
	/// sceneBlackOut(false).
	/// </summary>
	void update_LiveSceneChars()
	{
		if (LiveScene == sceneName){
			sceneBlackOut(true);
			blackOutTime = Random.Range(2.42f, 3.75f);
			if (this != null)
				StartCoroutine(setBlackOut_FalseWithTimer(blackOutTime));

			if (!hasGirlClown && girl_clown != null) girl_clown.SetActive(false);
			if (!hasFatClown && fat_clown != null) fat_clown.SetActive(false);
			if (!hasSkinnyClown && skinny_clown != null) skinny_clown.SetActive(false);
			if (!hasMonClown && mon_clown != null) mon_clown.SetActive(false);
		}
	}

	/// <summary>
	/// The answer is in CAN_MOVE_TO: false when the room is an artifact room or holds any
	/// character. The return value is false on every path.
	/// </summary>
	public static bool GetThisRoomCondition(string roomToGo, CharType _char)
	{
		CAN_MOVE_TO = true;

		if (roomToGo == rand01_Sc || roomToGo == rand02_Sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == FatClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == GirlClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == MonsterClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == SkinnyClown_sc){
			CAN_MOVE_TO = false;
		}

		return false;
	}


	/// <summary>
	/// The instance for the target room returns at once. Every other instance writes the same
	/// answer to CAN_MOVE_TO by the same rules as GetThisRoomCondition.
	/// </summary>
	void ScaryEvents_OnGetRoomStatus(string roomToGo, CharType _char)
	{
		if (roomToGo == sceneName) return;


		CAN_MOVE_TO = true;

		if (roomToGo == rand01_Sc || roomToGo == rand02_Sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == FatClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == GirlClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == MonsterClown_sc){
			CAN_MOVE_TO = false;
		}

		if (roomToGo == SkinnyClown_sc){
			CAN_MOVE_TO = false;
		}




	}

}
