/*
 * Runs the security monitor: it slides the screen group on or off, swaps which room view is shown,
 * and plays flash and TV-noise effects, all driven by ScaryEvents. Start caches the flash and
 * noise sprites under the thumbs panel's Anchor, gathers every object tagged scene_cam_room into
 * two parallel arrays, moves the screen group off screen and hides the thumbnails, then shows the
 * default room and the old TV frame. A scene-state event flashes and cross-fades from the static
 * currentMonitorScreen to the named room, and Screen_IsAnim holds back further swaps until that
 * fade finishes.
 */
using UnityEngine;
using Holoville.HOTween;

using Holoville.HOTween.Core.TweenDelegate;

public class Security_MonitorManager : TouchManagerLogic {
	
	public bool debug;
	public GameObject 	Monitor_Image_BG;
	public GameObject 	AllScreen;
	private Transform	AllScreen_tr; 
	public UIPanel MonitorThumbs_UIPanel;
	
	
	private UISprite 	screenRoundFlash_sprite;
	private Transform 	screenRoundFlash_tr;
	private Vector3 	startFlashScale;
	private bool screenFlashFX_ON;	
	
	private bool screen_NoiseFX_ON;
	private UISprite screenNoiseFX_sprite01; 
	private Transform screenNoiseFX_tr01;
	private Vector3 screenNoiseFX_startPos01;
	
	private UISprite screenNoiseFX_sprite02; 
	private Transform screenNoiseFX_tr02;
	private Vector3 screenNoiseFX_startPos02;
	
	
	private string default_monitorScreen  = "room_01_empty";
	
	private Vector3 offScreen_pos;
	private Vector3 onScreen_pos;
	
	public static bool IS_MONITOR_ON = false;
	
	public GameObject All_Scene_Holder;
	
	
	public Collider2D[] screenArrayCollider;
	public SpriteRenderer[] screenArraySprite;
	
	public static SpriteRenderer currentMonitorScreen;

	private bool Screen_IsAnim;

	public float MonitorAnim_Speed = 0.2f;

	/// <summary>
	/// Order matters here: collectAllMonitorScenes fills screenArraySprite, which
	/// setUpInitialScreens then walks.
	/// </summary>
	void Start () {

		ScaryEvents.OnMonitor_Screen_ON 			+= setMonitorON_screen;
		ScaryEvents.OnMonitor_Screen_OFF 		+= setMonitorOFF_screen;
		ScaryEvents.OnGamePlay_GetSceneState	+= OnGamePlay_GetSceneState;

		setUpSomeValues();

		collectAllMonitorScenes();
		
		reposition_Images();
		
		MonitorThumbs_UIPanel.alpha = 0f;
		
		setUpInitialScreens();

	}

	
	// Start subscribes once, so the handlers stay until the object is destroyed.
	void OnDestroy(){
	
		ScaryEvents.OnMonitor_Screen_ON 		-= setMonitorON_screen;
		ScaryEvents.OnMonitor_Screen_OFF 		-= setMonitorOFF_screen;
		ScaryEvents.OnGamePlay_GetSceneState	-= OnGamePlay_GetSceneState;
	}
	
	
		
	void OnGamePlay_GetSceneState(string _current_name){
		doFlashFX();
		animateScreenTransition(_current_name);
	}

	private string tweenToStr = string.Empty;
	
	/// <summary>
	/// A request that arrives while Screen_IsAnim is set is dropped, not queued. In the search
	/// loop, every sprite checked before the match turns noise on and the match turns it off, so a
	/// match past the first entry gives a short noise burst, and no match leaves the noise on.
	/// </summary>
	void animateScreenTransition(string _toTweenSpriteRendererName){
		
		
		if(!Screen_IsAnim){ 
		
			SpriteRenderer TweenToSpriteR = new SpriteRenderer();
			
			foreach(SpriteRenderer _spr in screenArraySprite){ 
				if(_spr.name == _toTweenSpriteRendererName){
					doScreenNoiseFX(false);
					TweenToSpriteR = _spr; 
					break;
				}
				else {
					doScreenNoiseFX(true);
				}
			}
			
			
			if((TweenToSpriteR != null)  && (currentMonitorScreen != TweenToSpriteR)){
				Screen_IsAnim = true;
				
				
				// The old and new screens fade over the same 0.1 s. The old one is disabled, and
				// its room camera told off through SendMessage, only once the new fade completes,
				// so both screens are visible during the swap.
				HOTween.To(currentMonitorScreen, 0.1f, new TweenParms().Prop("color", Color.clear)); 
				TweenToSpriteR.enabled = true;
				TweenToSpriteR.gameObject.SendMessage("setRoomCamOn", true, SendMessageOptions.DontRequireReceiver);			
				
				HOTween.To(TweenToSpriteR, 0.1f, new TweenParms().Prop("color", Color.white).OnComplete(
						
						delegate(){
							
							ScaryEvents.OnSceneTransitionEndedFunc(_toTweenSpriteRendererName);
							
							currentMonitorScreen.enabled = false;
							currentMonitorScreen.gameObject.SendMessage("setRoomCamOn", false, SendMessageOptions.DontRequireReceiver);
							
							// currentMonitorScreen is static, so every instance sees the new
							// screen.
							currentMonitorScreen = TweenToSpriteR;
							
							Screen_IsAnim = false;
							
						}));
				
				
			}
			
		}
	}
	
	void setUpSomeValues(){
		
	
		Transform _anchor = MonitorThumbs_UIPanel.transform.FindChild("Anchor");
		
		screenRoundFlash_sprite = _anchor.FindChild("ScreenFlash").GetComponent<UISprite>();
		screenRoundFlash_tr 	 = screenRoundFlash_sprite.transform;
		startFlashScale = screenRoundFlash_tr.localScale;
		
		
		screenNoiseFX_sprite01 = _anchor.FindChild("TVNoiseSprite1").GetComponent<UISprite>();
		screenNoiseFX_tr01     = screenNoiseFX_sprite01.transform;
		screenNoiseFX_startPos01 = screenNoiseFX_sprite01.transform.position;
		screenNoiseFX_sprite01.alpha = 0f;
		
		screenNoiseFX_sprite02 = _anchor.FindChild("TVNoiseSprite2").GetComponent<UISprite>();
		screenNoiseFX_tr02     = screenNoiseFX_sprite02.transform;
		screenNoiseFX_startPos02 = screenNoiseFX_sprite02.transform.position;
		screenNoiseFX_sprite02.alpha = 0f;
	}
	
	void setUpInitialScreens(){
		foreach(SpriteRenderer _spr in screenArraySprite){
			if(_spr.gameObject.name == default_monitorScreen){
				currentMonitorScreen = _spr;
				_spr.gameObject.SetActive(true);
				currentMonitorScreen.color = Color.white;
			}
			else if(_spr.gameObject.name == "old_tv_monitor"){
				_spr.gameObject.SetActive(true);
				_spr.color = Color.white;
			}
		}
	}
	
	
	private void reposition_Images(){
		
		
		
		onScreen_pos = AllScreen.transform.position;
		// Records the on-screen spot, then parks the group 10 world units lower, so the monitor
		// starts hidden and the on/off handlers tween between these two points.
		AllScreen.transform.position = AllScreen.transform.position + 10f * Vector3.down;
		offScreen_pos = AllScreen.transform.position;
		
		
		
		AllScreen_tr  = AllScreen.transform;
	}
	
	
	private void collectAllMonitorScenes(){
		
		
		GameObject[] _screenGameObject = GameObject.FindGameObjectsWithTag("scene_cam_room");
		
		int index = 0;
		
		screenArraySprite = new SpriteRenderer[_screenGameObject.Length];
		screenArrayCollider = new Collider2D[_screenGameObject.Length];
		
		
		foreach(GameObject _obj in _screenGameObject){
			// Indexes the found array directly, which keeps an object's collider and sprite at the
			// same index.
			screenArrayCollider[index] = _screenGameObject[index].GetComponent<Collider2D>(); 
			screenArraySprite[index] = _screenGameObject[index].GetComponent<SpriteRenderer>();
			index++;
		}
		
		foreach(Collider2D _click_collider in screenArrayCollider){
			Custome_Classes.ReFitToScreen(_click_collider);
		}
		
		foreach(SpriteRenderer _screenSprite in screenArraySprite){
			
			// Example: with room_01_empty, old_tv_monitor and room_02 found, only room_02 is
			// disabled and made clear, and room_01_empty becomes the current screen.
			if(_screenSprite.name != default_monitorScreen && _screenSprite.name != "old_tv_monitor"){
				_screenSprite.enabled = false;
				_screenSprite.color = Color.clear;
			}
			else if(_screenSprite.name == default_monitorScreen){
				currentMonitorScreen = _screenSprite;
			}
		}
	}
	
	private void doFlashFX(){

		if(!screenFlashFX_ON){ 

			screenFlashFX_ON = true;

			screenRoundFlash_sprite.alpha = 1f;

			// The flash scales toward 37 times its width and 2.5 times its height while its alpha
			// fades to 0. The alpha tween runs 0.11 s, a little longer than the 0.1 s scale tween,
			// and its completion snaps the scale back and frees the flag.
			HOTween.To(screenRoundFlash_tr, 0.1f, new TweenParms().Prop("localScale", new Vector3(startFlashScale.x * 37f,startFlashScale.y * 2.5f, startFlashScale.z)).Loops(1, LoopType.Yoyo));
			
			HOTween.To(screenRoundFlash_sprite, 0.11f, new TweenParms().Prop("alpha", 0f).Loops(1, LoopType.Yoyo).OnComplete(
				
				delegate () {
					
					screenRoundFlash_tr.localScale = startFlashScale;
					screenRoundFlash_sprite.alpha = 0f;
					
					screenFlashFX_ON = false;
				}));
		}

	}
	
	private void doScreenNoiseFX(bool turnON){
		if(!screen_NoiseFX_ON && turnON){
			screen_NoiseFX_ON = true;
			
			screenNoiseFX_sprite01.alpha = 0.7f;
			screenNoiseFX_sprite02.alpha = 0.1f;
			
			// The two noise sprites start at 0.7 and 0.1 and tween toward each other's value
			// without end, so one brightens as the other fades. Both share the monitor_noise_fx
			// id, so one Kill stops them together.
			HOTween.To(screenNoiseFX_sprite01, 0.1f, new TweenParms().Prop("alpha", 0.1f).Loops(-1, LoopType.Yoyo).Id("monitor_noise_fx").Ease(Holoville.HOTween.EaseType.EaseInOutExpo));
			
			HOTween.To(screenNoiseFX_sprite02, 0.1f, new TweenParms().Prop("alpha", 0.7f).Loops(-1, LoopType.Yoyo).Id("monitor_noise_fx").Ease(Holoville.HOTween.EaseType.EaseInOutExpo));
			
		}
		else if(screen_NoiseFX_ON && !turnON){
			
			
			// screen_NoiseFX_ON stays true through the fade-out, so an on request in that window
			// is ignored until the completion callback clears it.
			HOTween.Kill("monitor_noise_fx");
			
			HOTween.To(screenNoiseFX_sprite02, 0.1f, new TweenParms().Prop("alpha",0f).Loops(1, LoopType.Yoyo).Ease(Holoville.HOTween.EaseType.EaseInOutExpo));
			
			HOTween.To(screenNoiseFX_sprite01, 0.1f, new TweenParms().Prop("alpha",0f).Loops(1, LoopType.Yoyo).Ease(Holoville.HOTween.EaseType.EaseInOutExpo).OnComplete(
				
				delegate () {
					
					screenNoiseFX_sprite01.alpha = 0f;
					screenNoiseFX_sprite02.alpha = 0f;
					
					HOTween.Kill("monitor_noise_fx");
					
					//reuse the tweens
					screen_NoiseFX_ON = false;
				}
				
				
			));
			
		}
	}
	
	// monitor FX on / off
	private void setMonitorON_screen(){
		if(!IS_MONITOR_ON){
			
			doFlashFX();	
			
			// IS_MONITOR_ON changes only when the slide completes, and the thumbs panel appears
			// only then, while turning off hides the panel at once before sliding.
			HOTween.To(AllScreen_tr,MonitorAnim_Speed,new TweenParms().Prop("position",onScreen_pos).Id("monitor_on_anim").Ease(Holoville.HOTween.EaseType.EaseInOutExpo).OnComplete(
				
				delegate () {
					
					MonitorThumbs_UIPanel.alpha = 1f;
					IS_MONITOR_ON = true;
				}
				
			));
		}
	}
	
	private void setMonitorOFF_screen(){
		if(IS_MONITOR_ON){
			
			doFlashFX();
			MonitorThumbs_UIPanel.alpha = 0f;
			
			HOTween.To(AllScreen_tr,MonitorAnim_Speed, new TweenParms().Prop("position",offScreen_pos).Id("monitor_off_anim").Ease(Holoville.HOTween.EaseType.EaseInOutExpo).OnComplete(
				
				delegate () {	
					
					IS_MONITOR_ON = false;
				}
				
			));
		}
		
	}
	
}
