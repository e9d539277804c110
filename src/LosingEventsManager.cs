/*
 * Turns a loss into a jump scare and then the game-over screen. A lose event hides the characters,
 * picks the scaring character from the loss type and schedules the scare after a random delay. It
 * also sends analytics, records the loss for the current night and raises the kill event. The
 * scare plays a random sound, waits for its length, hides the scene and tablet GUI, then spawns
 * the character animation. Near the end of the animation the red square appears, and
 * OnRedSquareComplete raises the black game-over event one second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Spine;
public class LosingEventsManager : MonoBehaviour {
	
	#region debug
	[Header("Debug Mode")]
	public bool IS_DEBUG;
	/// <summary>
	/// When IS_DEBUG is set, load_SkAnim plays this clip index instead of a random one. The index
	/// must be below both the clip count and the animPosScale length.
	/// </summary>
	public int ClipNum_DEBUG;
	#endregion 

	[Header("Red Square")]
	public GameObject Red_Square;
	private List<TweenAlpha> redSQ_twList;

	[Header("Monster Panel")]
	public UIPanel MonsterPanel;
	
	private int clip_count = 1;
	private int clip_random = 1;
	private float clipDuration = 1f;
	private int scareJAudioNum = 1; 
	/// <summary>
	/// Resources paths of each character's jump-scare prefab, built in Start. CharType.EMPTY has no
	/// entry.
	/// </summary>
	private Dictionary<CharType , string> loadingAnimPaths;
	private CharType charToCome = CharType.EMPTY;
	private SkeletonAnimation curSK_anim;
	private GameObject jumpScFab;
	private GameObject jumpScSpawn;
	private List<Spine.Animation> _animList;
	private AnimDataJScare _jScareData;
	/// <summary>
	/// Taken from the spawned prefab: one position and scale entry per animation clip, indexed the
	/// same way as the clip list.
	/// </summary>
	private Vector4[] scPos;
	private GameDataManager _savedData;
	
	/// <summary>
	/// Length of the chosen scare sound. It is set in playJumpScare and waited on before the
	/// animation spawns.
	/// </summary>
	private float timeToJumpSc;

	
	// Use this for initialization
	void Start () {
		loadingAnimPaths = new Dictionary<CharType , string>() {
			{CharType.SKINNY_CLOWN , "Art/sk_anim"}, 
			{CharType.FAT_CLOWN, "Art/fat_anim"}, 
			{CharType.GIRL_CLOWN, "Art/girl_anim"},
			{CharType.MONSTER, "Art/mon_anim"},
		};
        _savedData = new GameDataManager();
	}
	void OnEnable() {
		// Subscribed here and removed in OnDisable, so a disabled manager does not react to
		// losses.
		ScaryEvents.OnLoseGameBy += ScaryEvents_OnLoseGameBy;
		ScaryEvents.ON_FinishMonsAnim += ScaryEvents_ON_FinishMonsAnim;
		ScaryEvents.On_ContinueAfterLosing += setupToContinueGame;

	}


	void ScaryEvents_ON_FinishMonsAnim() {
		// When the monster animation finishes, the red square appears 0.3 s later. This matches
		// the timed Invoke that load_SkAnim uses for the clowns.
		Invoke("onAnimComplete", 0.3f);
	}
	
	void OnDisable() {
		ScaryEvents.OnLoseGameBy -= ScaryEvents_OnLoseGameBy;
		ScaryEvents.ON_FinishMonsAnim -= ScaryEvents_ON_FinishMonsAnim;
		ScaryEvents.On_ContinueAfterLosing -= setupToContinueGame;

		if (curSK_anim != null) {
			curSK_anim.state.Event -= state_Event;
			curSK_anim.state.Complete -= state_Complete;
			curSK_anim.state.End -= state_End;
		}
	} 
	

	private void setupToContinueGame() {
		Red_Square.SetActive(false);
	}

	void playJumpScareWithDelay() {
	
		// Raised first so the characters vanish before the scare appears. CharThatToScare was
		// already chosen by ScaryEvents_OnLoseGameBy before this delayed call runs.
		ScaryEvents.OnAllCharDisapear_beforeScare_Func();
		playJumpScare(SceneManager.CharThatToScare);
	}
	

	void ScaryEvents_OnLoseGameBy (LOSING_TYPE _loseType) {

		Debug.Log("_loseType " + _loseType.ToString());
		SceneManager.MakeCharDisapear = true;

        // Float Random.Range includes both ends, so the scare starts between 2.72 and 5.1 seconds
        // after the loss.
        float _del = UnityEngine.Random.Range(2.72f, 5.1f);

		switch (_loseType) {
			
			case LOSING_TYPE.ENERGY_OUT :				
				// Invoke only schedules the call, so assigning CharThatToScare on the next line
				// still happens before playJumpScareWithDelay reads it.
				Invoke("playJumpScareWithDelay", _del);
			    SceneManager.CharThatToScare =  CharType.FAT_CLOWN; 
				break;
			case LOSING_TYPE.FAT_ATK :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.FAT_CLOWN; 
				break;
			case LOSING_TYPE.GIRL_ATK :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.GIRL_CLOWN; 
				break;
			case LOSING_TYPE.SK_ATK :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.SKINNY_CLOWN; 
				break;
			case LOSING_TYPE.PILLAR_CH :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.MONSTER; 
				break;
			case LOSING_TYPE.STEAM_CH :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.FAT_CLOWN; 
				break;
			case LOSING_TYPE.PZ_TILE :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.SKINNY_CLOWN; 
				break;
			case LOSING_TYPE.HIDING_CHEAT :
				Invoke("playJumpScareWithDelay", _del);
				SceneManager.CharThatToScare =  CharType.SKINNY_CLOWN; 
				break;			
			// Loss types not listed here schedule no scare. The analytics, the loss record and the
			// kill event below still run.
			default: 
				break;
		}
		#region send analytics!
		string curNight = "Night_" + Analytics_ScaryM.NightNum;
		Analytics_ScaryM.SendEvent(curNight, "killedHour", Analytics_ScaryM.Diff.ToString(), Analytics_ScaryM.NightHour, "screen", "game");
		Analytics_ScaryM.SendEvent(curNight, "killed", Analytics_ScaryM.Diff.ToString(), 1, "screen", "game");
		Analytics_ScaryM.SendEvent(curNight, "killed", _loseType.ToString(), 1, "screen", "game");
		if( _loseType == LOSING_TYPE.ENERGY_OUT){
			Analytics_ScaryM.SendEvent(curNight, "Thermo Fails",	GameControl_Manager.numOfThermoFail.ToString(), 1, "screen", "game");
		}	
		// Saves the loss under the current night.
		_savedData.Set_NightLost(Analytics_ScaryM.NightNum);
		#endregion 
		// The scare is only scheduled at this point, so the kill event comes before the jump scare
		// by the random delay.
		ScaryEvents.ON_KILL_PLAYER_Func();
	}
	
	private void playJumpScare(CharType _charr)
	{
        // Integer Random.Range excludes the upper bound, so this picks 1 to ScareJNums; a
        // ScareJNums of 3 gives 1, 2 or 3. A number above 3 leaves timeToJumpSc at its previous
        // value.
        scareJAudioNum = UnityEngine.Random.Range(1, Game_AudioManager.ScareJNums + 1);
		
		if(scareJAudioNum == 1)
			timeToJumpSc = Game_AudioManager.JumpScT_1;
		else if(scareJAudioNum == 2)
			timeToJumpSc = Game_AudioManager.JumpScT_2;
		else if(scareJAudioNum == 3)
			timeToJumpSc = Game_AudioManager.JumpScT_3;
	
		StartCoroutine(ScarePlayerCor(_charr));
	}
	
	private IEnumerator ScarePlayerCor(CharType _char)
	{
		ScaryEvents.On_Audio_ScJumpFunc(scareJAudioNum);
		// The animation waits until the scare sound has played for its set length, and then every
		// jump-scare sound is stopped.
		yield return new WaitForSeconds(timeToJumpSc);		
		ScaryEvents.On_Audio_StopAllJumpScareFunc();

			load_SkAnim(_char);
		
		yield return new WaitForEndOfFrame();
		StopCoroutine("ScarePlayerCor");
	}
	
	
	private void test() {
		playJumpScare (CharType.SKINNY_CLOWN);	
	}
	#region Skeletal Animation
  	private void load_SkAnim(CharType _ch) {  
		
		// Hides the game scene and tablet GUI when they are found, so only the scare stays
		// visible.
		if(GameObject.FindGameObjectWithTag("all_scene"))
			GameObject.FindGameObjectWithTag("all_scene").SetActive(false);
		
		if(GameObject.FindGameObjectWithTag("tablet_gui"))
			GameObject.FindGameObjectWithTag("tablet_gui").SetActive(false);

		if(_ch == CharType.FAT_CLOWN || _ch == CharType.GIRL_CLOWN || _ch == CharType.SKINNY_CLOWN) {
			
			// The three clowns share one path: the prefab is loaded from Resources and parented to
			// this object.
			jumpScFab = Resources.Load(loadingAnimPaths[_ch], typeof(GameObject)) as GameObject;		
			jumpScSpawn = Instantiate(jumpScFab, Vector3.zero, Quaternion.identity) as GameObject;
			jumpScSpawn.transform.parent = transform;
			curSK_anim = jumpScSpawn.GetComponent<SkeletonAnimation>();	
			_jScareData = jumpScSpawn.GetComponent<AnimDataJScare>();
			scPos = _jScareData.animPosScale;
			
			_animList = curSK_anim.skeletonDataAsset.GetAnimationStateData().skeletonData.animations;
			clip_count = _animList.Count;
			// The clip is chosen at random from all skeleton animations. The same index reads
			// scPos, so scPos needs one entry per clip.
			clip_random = UnityEngine.Random.Range(0, clip_count);
			if(IS_DEBUG)
				clip_random = ClipNum_DEBUG;
			
			jumpScSpawn.transform.localPosition = new Vector3(scPos[clip_random].x,scPos[clip_random].y,scPos[clip_random].z);			
			// w is used as a uniform scale. An entry of (0, -1, 0, 1.5) places the clip at (0, -1,
			// 0) at 1.5 times its size.
			jumpScSpawn.transform.localScale = new Vector3(scPos[clip_random].w,scPos[clip_random].w,scPos[clip_random].w);			
			curSK_anim.enabled = true;
			// Plays on track 1 without looping, so the clip runs once.
			curSK_anim.state.SetAnimation(1, _animList[clip_random].name, false);
			clipDuration = _animList[clip_random].duration;
			// The red square appears 0.34 s before the clip ends: a 2.0 s clip shows it at 1.66 s.
			clipDuration -= 0.34f;
			Invoke("onAnimComplete", clipDuration);

		} else if(_ch == CharType.MONSTER) {
			
			jumpScFab = Resources.Load(loadingAnimPaths[_ch], typeof(GameObject)) as GameObject;		
			jumpScSpawn = Instantiate(jumpScFab, Vector3.zero, Quaternion.identity) as GameObject;
			// The monster sits under MonsterPanel and runs its own animation. Its end arrives
			// through ON_FinishMonsAnim rather than a timed Invoke.
			jumpScSpawn.transform.parent = MonsterPanel.transform;
			jumpScSpawn.transform.localPosition = new Vector3(-100f,0f,0f);
			jumpScSpawn.transform.localScale = Vector3.one;
			jumpScSpawn.GetComponent<MonsterAnimManager>().StartAnim();
			
		}
  	} 	
	#endregion 

    public void OnRedSquareComplete()
    {
        // One second after the red square finishes, the black game-over screen is requested.
        Invoke("loadBlackGameOver", 1f);
    }

	void onAnimComplete() {
		Red_Square.SetActive(true);
	}

	private void state_End (Spine.AnimationState state, int trackIndex) {
		
		Debug.Log(Time.time + " " + state + " " + trackIndex);
	    // Also requests the black game-over screen one second after a Spine track ends.
	    Invoke("loadBlackGameOver", 1f);
	}
	
	private void state_Complete (Spine.AnimationState state, int trackIndex, int loopCount) {
		Debug.Log(Time.time + " " + state + " " + trackIndex);
	}
	
	private void state_Event (Spine.AnimationState state, int trackIndex, Spine.Event e) {
		Debug.Log(Time.time + " " + state + " " + trackIndex);
	}


	void loadBlackGameOver() {
		ScaryEvents.On_ShowGameOverBlack_Func(true);
    }
}
