/*
 * Shows the opening night title over a black screen and then fades both away. Awake reads the
 * current night and the full-game flag from saved data, and Start uses them to pick the night
 * number and fill the label. When a BlackScreenFadeIn event arrives, the title tween starts. Its
 * end enables the black sprite tween, and the end of that hides both objects and raises the
 * fade-in-ended event. setupLabel must run before TweenBlackScreen, because curNightNumT stays
 * null until then.
 */
using System;
using UnityEngine;


public class BlackScreen_Start : MonoBehaviour
{

	[Header("Debug Lang")] 
	public bool IsLangDebug;
	public LanguageScary LangDebug;
	GameDataManager savedData;
	//============================
    [Header("GameControl Manager")]
    public GameControl_Manager GameControl;
    //============================  
    [Header("Night Num Label")]
	public UILabel LangNightL;

	private TweenAlpha curNightNumT;
    private string[] nightTitles;
	public static LanguageScary CurLang;

    //Test
    private bool test;
    string[] testS;

	[Header("Black Sprite")]
	public TweenAlpha BlackSpriteTween;


	private bool isFaded;

	//ArcadeEndGame
	bool isFullGame;

	/// <summary>
	/// Starts at 1 and is replaced in Awake by the saved current night.
	/// </summary>
	private int game_night = 1;
	private string NightLabelStr = "Night One";

	public LocalizationManager Lang;

	string [] EnArr = new string[] 
	{
		"Night One","Night Two","Night Three","Night Four",

		"Night Five","Night Six","Night Of Hell"

	};
    //==========================================
    private void Awake()
    {
		savedData = new GameDataManager ();
		game_night = savedData.GetCurrentNight ();
		isFullGame = savedData.Get_IsFullGame();

    }//Awake
    //============================================

    //BlackScreen Event
    //------------------
    void OnEnable()
    {
	ScaryEvents.On_BlackScreenFadeIn += ScaryEvents_On_BlackScreenFadeIn;
    }
    /// <summary>
    /// values[0] becomes the black sprite duration and values[1] the title duration; with fewer
    /// than two values only an error is logged.
    /// </summary>
    void ScaryEvents_On_BlackScreenFadeIn(params float[] values)
    {
	if(values.Length > 1)
		TweenBlackScreen(values[0],values[1]);
	else
		Debug.LogError ("blackscreen needs more tha two values");
    }
    void OnDisable()
    {
	ScaryEvents.On_BlackScreenFadeIn -= ScaryEvents_On_BlackScreenFadeIn;
    }
	//-------------------
	void Start () 
	{
    //Day Label
    //---------
		if (!GameControl.IS_DEBUG)
		{
			// Demo builds always show night one, but analytics still reports the saved night
			// number.
			if (isFullGame)
			{
				setupLabel(game_night);
				Analytics_ScaryM.SendView ("GameNight "+game_night.ToString());
			}
			else
			{
				Analytics_ScaryM.SendView ("GameNightDemo "+game_night.ToString());
				setupLabel(1);
			}
		}
		else
		{
			if(GameControl.DEBUG_Demo)
				setupLabel(1);//Set Label To 1 Demo
			else
				setupLabel(GameControl.DEBUG_NIGHT);
			
			Analytics_ScaryM.SendView ("GameDebug_One");
		}
    }//Start

    void setupLabel(int _night)
    {
	// Both title arrays hold seven entries in night order, so night 3 maps to index 2 ("Night
	// Three" in English).
	if (savedData.Get_LanguageScaryGame () == LanguageScary.en)
	    nightTitles = EnArr;
	else
	    nightTitles = new string[]
		{
			Lang.LangArr [TR.N1],Lang.LangArr [TR.N2],Lang.LangArr [TR.N3],Lang.LangArr [TR.N4],
			Lang.LangArr [TR.N5],Lang.LangArr [TR.N6],Lang.LangArr [TR.N7]
		};
	
        curNightNumT = LangNightL.GetComponent<TweenAlpha>();
        // The handler is found by its method name, so renaming OnFinished_NightLabelTween breaks
        // the chain; Set replaces any earlier onFinished handlers.
        EventDelegate onEndEvent = new EventDelegate(this, "OnFinished_NightLabelTween");
        EventDelegate.Set(curNightNumT.onFinished, onEndEvent);

        if (!ArcadeManager.ARCADE_MODE_IS_ON)//! IS ARCADE ?
        {

            // _night must be 1 to 7 to stay inside the seven titles.
            LangNightL.text = nightTitles[_night -1]; //Set Night Text
        }
        else
        {
        	string curNightArcade = "Arcade Night "+savedData.LoadArcadeNight();
	    LangNightL.gradientTop = new Color32(119,237,255,255);
	    LangNightL.gradientBottom = new Color32(248,176,255,255);
	    LangNightL.effectColor = new Color32(11,255,84,255);
            LangNightL.text = curNightArcade;
        }
    }//setupLabel
    //=================================
    public void OnFinished_NightLabelTween()
    {
        BlackSpriteTween.enabled = true;
    }
    //ReferenceToBlackscreen Event
    void TweenBlackScreen(float blackscFadeIn,float titleFadeIn)
    {	
	
	// isFaded lets only the first fade event take effect; later events are ignored.
	if (isFaded == false)
	{
		curNightNumT.duration = titleFadeIn;
		BlackSpriteTween.duration = blackscFadeIn;
		
		curNightNumT.enabled = true;
		isFaded = true;
	}

    }//Func

    public void OnFinished_BlackSpriteTween()
    {
	BlackSpriteTween.gameObject.SetActive (false);
	LangNightL.gameObject.SetActive (false);

	// Listeners of this event continue the game only after both the sprite and the label are
	// hidden.
	ScaryEvents.On_BlackScreenFadeInEnded_Func();
    }
}//Class
