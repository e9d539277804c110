/*
 * Plays the night's sounds through nine child AudioSources found in Start, driven by ScaryEvents
 * handlers that are subscribed in OnEnable and unsubscribed in OnDisable. A coroutine keeps
 * replaying a tension clip with random gaps, and timed heartbeat stretches swap it out and then
 * restart it. Character footsteps, character taunts and radio bursts are gated by ChanceManager
 * rolls. Taunts and radio share CharB and take turns through the Audio_AI_isPlaying lock in the
 * CharAudioAI_Evaluate coroutine, which polls every half second. The morning events stop every
 * source and coroutine and set isMorningYet, and many handlers check that flag before they play
 * anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Game_AudioManager : MonoBehaviour
{

    #region Variables_Audio

    //static bulk
    private const float minRadioL = 1.45f;

    #region Assigned in Editor

    [Header("Scaring audio")]
    public bool DoNotScareAudio;

    [Header("Morning")]
    public AudioClip MorningS;

    [Header("Tense A")]
    public AudioClip LongTen01;
    public AudioClip LongTen01Ex;
    /// <summary>
    /// ShortTen02 and ShortTen03 are only chosen between hours 5 and 7, each capped at two plays by
    /// ShortT02_played and ShortT03_played; ShortTen03 also loops for the extra hour.
    /// </summary>
    public AudioClip ShortTen02;
    public AudioClip ShortTen03;
    /// <summary>
    /// Looped by playHeartBeat at volume 0.45 and by playExtra_p2 at 0.18.
    /// </summary>
    public AudioClip HeartBeatBG;

    [Header("Devices A")]
    public AudioClip De_Tick01;
    public AudioClip De_TickTack01;
    public AudioClip De_HideSound;
    public AudioClip De_TableRedLight;
    public AudioClip De_FountainWater;

    [Header("Radio Audio")]
    public AudioClip Radio_Long;
    public AudioClip Radio_Short;

    #endregion

    #region Assigned in Start()

    /// <summary>
    /// Channel roles as used here: fanA carries the fan and the quarantine alarm, RedLampA the
    /// room_06 lamp, CharA footsteps, CharB taunts and radio, DeviceA ticks, hiding and the desk
    /// light, ExtraChA jump scares, ExtraChB the fountain, and DeviceWarn the low-energy beep.
    /// </summary>
    AudioSource fanA;
    AudioSource bgAudio;
    AudioSource RedLampA;
    AudioSource CharA;
    AudioSource CharB;
    AudioSource DeviceA;
    AudioSource ExtraChA;
    AudioSource ExtraChB;
    AudioSource DeviceWarn;

    #endregion

    [Header("Char Walk")]
    public AudioClip WalkNorm_1;
    public AudioClip WalkNorm_2;
    public AudioClip WalkFast_1;
    public AudioClip WalkSupFast_1;

    public AudioClip WalkSewer;
    public AudioClip WalkSewerAngry;

    /// <summary>
    /// Holds 1 or 2, since the integer Random.Range excludes its upper bound of 3; it picks between
    /// each character's two walk variants.
    /// </summary>
    int audioRand = 1;
    /// <summary>
    /// Seconds until resetWalkAudioValues runs: the clip's playing time plus curWalkClipOffset.
    /// </summary>
    float curWalkClipLength;
    float curWalkClipOffset = 0.4f;
    /// <summary>
    /// Static, so other classes can see it; while true, new walk sounds are refused so one footstep
    /// clip owns CharA at a time.
    /// </summary>
    public static bool Char_AudioWalkIsPlaying;

    [Header("Girl Audios")]
    public AudioClip girl_seeYou;
    public AudioClip girl_forEver;
    public AudioClip girl_giggle_1;
    public AudioClip girl_giggle_2;
    public AudioClip girl_lala01;

    [Header("Man Audios")]
    public AudioClip man_Hoo;
    public AudioClip man_pick_ABoo;
    public AudioClip man_laugh01;
    public AudioClip man_laugh02;
    public AudioClip man_laugh03;
    public AudioClip man_whistle;

    [Header("Monster Audios")]
    public AudioClip mon_audio01;
    public AudioClip mon_breathing;

    [Header("Scare Jump")]
    public AudioClip ScJump1;
    public AudioClip ScJump2;
    public AudioClip ScJump3;

    /// <summary>
    /// This is to hold the arguments for caching the audio
    /// </summary>
    float fanDef, bgTenseDef, curBgLength;

    /// <summary>
    /// Parallel arrays with one slot per planned heartbeat: start time, duration, and whether that
    /// slot has run.
    /// </summary>
    float[] heartBeatL_arr;
    bool[] heartB_HasPlayed;
    float[] heartBeatClock_arr;
    int heartB_numOfPlay;
    /// <summary>
    /// manageBgLoopClips does nothing until setUpHeartBeatBG has run.
    /// </summary>
    bool heartB_isSetUp;
    int ShortT03_played, ShortT02_played;
    /// <summary>
    /// setBg_Active flips this flag, starting BG_repeatAudio when it is false and stopping it when
    /// it is true; the bool argument is not read.
    /// </summary>
    bool bgTenseISPlaying;
    bool evaluateBgAudio;
    bool heartBeatIsPlaying;
    bool _isSetUp;

    /// <summary>
    /// Bg audio buffer time, this is for playing the audio source in bg with some time interval
    /// one variable is for a randomized value of the BG_BufMin and BG_BufMax variables
    /// </summary>
    float bgBufferTime = 2.0f;
    [Header("BG Buffer Time")]
    public float BG_BufMin = 3.44f;
    public float BG_BufMax = 5.61f;
    public static readonly float JumpScT_1 = 0.01f, JumpScT_2 = 0.01f, JumpScT_3 = 0.01f;

    /// <summary>
    /// how many scare audio we have so far
    /// </summary>
    public static readonly int ScareJNums = 3;

    #region CharAudios_For_when_Saw_you

    /// <summary>
    /// Keys for GirlAudioPlayed and ManAudioPlayed. Each taunt plays at most once until
    /// ResetAll_AudioValues clears the marks.
    /// </summary>
    CHAR_AUDIO[] _girlAudio = { CHAR_AUDIO.Girl_Forever, CHAR_AUDIO.Girl_Giggle1, CHAR_AUDIO.Girl_SeeYou, CHAR_AUDIO.Girl_Giggle2, CHAR_AUDIO.Girl_Lala };
    CHAR_AUDIO[] _manAudio = { CHAR_AUDIO.Man_Hoo, CHAR_AUDIO.Man_Laugh01, CHAR_AUDIO.Man_Laugh02, CHAR_AUDIO.Man_Laugh03, CHAR_AUDIO.Man_PickABoo, CHAR_AUDIO.Man_Whistle };

    /// <summary>
    /// The character whose footsteps are sounding, so that viewing that character's camera cuts
    /// them off; EMPTY when none.
    /// </summary>
    public static CharType AUDIO_CH_WALK_ON = CharType.EMPTY;

    //END
    public static bool Girl_HasAudio = true;
    public static bool Man_HasAudio = true;

    /// <summary>
    /// Taunt to played-flag maps, built fresh by ResetAll_AudioValues; both stay null until that
    /// runs.
    /// </summary>
    public static Dictionary<CHAR_AUDIO, bool> GirlAudioPlayed;
    public static Dictionary<CHAR_AUDIO, bool> ManAudioPlayed;
    /// <summary>
    /// Scratch list of unplayed taunts, rebuilt on each pick; it is created in
    /// ResetAll_AudioValues, so no taunt can be chosen before that runs.
    /// </summary>
    List<CHAR_AUDIO> _tempAudioList;

    CHAR_AUDIO tempAudioChar = CHAR_AUDIO.NONE;
    #endregion

    #region Character AI
    /// <summary>
    /// Parsed from the character name string sent with Char_AI data.
    /// </summary>
    CharType _movingChar = CharType.EMPTY;

    #region Player's Last Watched Times
    /// <summary>
    /// Time.time at the moment the player clicked away from each character's camera.
    /// </summary>
    float girl_LastT,
        skinny_LastT,
        Fat_LastT,
        Mon_LastT;
    #endregion

    #region How Many Times the player has been there
    /// <summary>
    /// Counts Char_AI reports per character. A taunt is only armed when the count is already above
    /// 1, so from the third report on: the counts read 0 and then 1 on the first two reports.
    /// </summary>
    int girlMoveNum,
        skinnyMoveNum,
        fatMoveNum,
        monMoveNum;
    #endregion

    #region Waiting Times:
    /// <summary>
    /// How long each character waits, as sent with Char_AI data; it caps how late that character's
    /// taunt may start.
    /// </summary>
    float girlWaitT,
        skinnyWaitT,
        fatWaitT,
        monWaitT;
    #endregion

    #region Variables for audio AI
    /// <summary>
    /// The taunt delay is drawn between timeToPlayMin and timeToPlayMax, which is derived from the
    /// wait time.
    /// </summary>
    float timeToPlay,
        timeToPlayMin = 0f,
        timeToPlayMax = 0f;

    //detected characters
    bool girlDetected, skinnyDetected, fatDetected, monDetected;

    /// <summary>
    /// A value other than None means a taunt is armed for that character and waits for
    /// CharAudioAI_Evaluate.
    /// </summary>
    C_Audio_AI fatAudioAI = C_Audio_AI.None,
        girlAudioAI = C_Audio_AI.None,
        skinnyAudioAI = C_Audio_AI.None;

    /// <summary>
    /// Keeps CharAudioAI_Evaluate from being started twice by repeated finished-audio events.
    /// </summary>
    bool charAI_started = false;

    /// <summary>
    /// Lock over CharB: set when a taunt or the radio takes it, and cleared by
    /// resetCharSpecialAudioValues or when a taunt is dropped.
    /// </summary>
    bool Audio_AI_isPlaying;

    float curGeneticClipLength;
    float curGeneticClipOffset = 0.4f;

    /// <summary>
    /// playGeneric keeps the delay coroutine's body running, and genericSoundDelay keeps its
    /// enumerator so resetCharSpecialAudioValues can stop a taunt that has not sounded yet.
    /// </summary>
    bool playGeneric = false;
    IEnumerator genericSoundDelay;
    AudioClip curGenericClip;

    #endregion

    #region Random Chance Audio Char
    /// <summary>
    /// Weighted 5 to 95 in Start; replaced on each clock change by initChanceChar with that hour's
    /// value.
    /// </summary>
    ChanceManager chance_AudioChar;
    int curHour = 12;
    /// <summary>
    /// Seven per-hour weights chosen per night; evaluate_ClockTime reads them, so they must be set
    /// before the first clock change.
    /// </summary>
    List<int> chance_AudioCharArr;
    string charChStr;
    #endregion

    #region Random Chance Audio Radio
    /// <summary>
    /// Weighted 10 to 90 in Start; replaced per night by initChanceRadio before radio times are
    /// drawn.
    /// </summary>
    ChanceManager chance_AudioRadio;

    int numRadioPlay;

	DiffGame gameDifficulty;

	GameDataManager savedData;

	//clips on radio
	int nightNumber = 1;
    /// <summary>
    /// Alternates the radio clip: 1 means Radio_Short is next, 2 means Radio_Long.
    /// </summary>
    int radioClipNumTurn = 1;
    /// <summary>
    /// Delays in seconds, counted from the finished-audio event, at which turnOnRadio is invoked.
    /// </summary>
    List<float> radioTimes;
    float curRadioL;
    /// <summary>
    /// waitForRadio means turnOnRadio has loaded CharB and the evaluator still has to play it;
    /// isRadioPlaying is true from that play until the reset turns the glow off.
    /// </summary>
    bool isRadioPlaying, waitForRadio;
    #endregion

    //audio walk
    ChanceManager chance_AudioWalk;
    string charWalkAudioChance;

    //morning
    bool isMorningYet = false;
    /// <summary>
    /// Counts regular morning events; the extra morning handler acts only after at least one.
    /// </summary>
    int morningShowNumber = 0;

    #endregion

    /// <summary>
    /// Every subscription here has a matching removal in OnDisable, so a disabled manager gets no
    /// ScaryEvents calls.
    /// </summary>
    void OnEnable()
    {
        ScaryEvents.On_PlayPhoneMessage += On_PlayPhoneMessage;
        ScaryEvents.OnMonitor_Thumb += ScaryEvents_OnMonitor_Thumb;
        ScaryEvents.On_Audio_GetCharMoveing += ScaryEvents_On_Audio_GetCharMoveing;
        ScaryEvents.OnBTN_TurnOnFountain += ScaryEvents_OnBTN_Fountain;
        ScaryEvents.On_Audio_DeviceTick += ScaryEvents_On_Audio_DeviceTick;
        ScaryEvents.On_Audio_DeviceLongTick += ScaryEvents_On_Audio_DeviceLongTick;
        ScaryEvents.On_Audio_ScJump += ScaryEvents_On_Audio_ScJump;
        ScaryEvents.On_Audio_StopAllJumpScare += turnOffAllAudio_JumpScare;
        ScaryEvents.On_Audio_HideUnder += ScaryEvents_On_Audio_HideUnder;
        ScaryEvents.On_Audio_DeskRedLight += ScaryEvents_On_Audio_TableRedLight;
        ScaryEvents.On_ResetAllAudio += ResetAll_AudioValues;

        //evaluate audio playing
        ScaryEvents.OnGameManagerFinishedAudio += ScaryEvents_OnGameManagerFinishedAudio;
        ScaryEvents.On_AudioAI_Data += ScaryEvents_On_AudioAI_Data;

        //beep warning if the energy is empty
        ScaryEvents.On_Audio_beepWarn += ScaryEvents_On_Audio_beepWarn;

        //On_ClockChange
        ScaryEvents.On_ClockChange += ScaryEvents_On_ClockChange;

        ScaryEvents.On_AudioMorning += ScaryEvents_On_AudioMorning;

        //PlayFan
        ScaryEvents.On_PlayFan += ScaryEvents_On_PlayFan;

        //Quarantine
        ScaryEvents.On_QuarantineAudio += ScaryEvents_On_QuarantineAudio;

        //EXTRA hour, we have Bg music to play
        ScaryEvents.On_StartExtraHourAudio += ScaryEvents_On_StartExtraHourAudio;
        ScaryEvents.On_AudioMorningExtra += ScaryEvents_On_AudioMorningExtra;
    }

    void OnDisable()
    {
        ScaryEvents.On_AudioMorningExtra -= ScaryEvents_On_AudioMorningExtra;
        ScaryEvents.On_StartExtraHourAudio -= ScaryEvents_On_StartExtraHourAudio;
        ScaryEvents.On_QuarantineAudio -= ScaryEvents_On_QuarantineAudio;
        ScaryEvents.On_PlayFan -= ScaryEvents_On_PlayFan;
        ScaryEvents.On_AudioMorning -= ScaryEvents_On_AudioMorning;
        ScaryEvents.On_PlayPhoneMessage -= On_PlayPhoneMessage;
        ScaryEvents.OnMonitor_Thumb -= ScaryEvents_OnMonitor_Thumb;
        ScaryEvents.On_Audio_GetCharMoveing -= ScaryEvents_On_Audio_GetCharMoveing;
        ScaryEvents.OnBTN_TurnOnFountain -= ScaryEvents_OnBTN_Fountain;
        ScaryEvents.On_Audio_DeviceTick -= ScaryEvents_On_Audio_DeviceTick;
        ScaryEvents.On_Audio_DeviceLongTick -= ScaryEvents_On_Audio_DeviceLongTick;
        ScaryEvents.On_Audio_ScJump -= ScaryEvents_On_Audio_ScJump;
        ScaryEvents.On_Audio_StopAllJumpScare -= turnOffAllAudio_JumpScare;
        ScaryEvents.On_Audio_HideUnder -= ScaryEvents_On_Audio_HideUnder;
        ScaryEvents.On_Audio_DeskRedLight -= ScaryEvents_On_Audio_TableRedLight;
        ScaryEvents.On_ResetAllAudio -= ResetAll_AudioValues;

        //evaluate audio playing
        ScaryEvents.OnGameManagerFinishedAudio -= ScaryEvents_OnGameManagerFinishedAudio;
        ScaryEvents.On_AudioAI_Data -= ScaryEvents_On_AudioAI_Data;

        //beep warning if the energy is empty
        ScaryEvents.On_Audio_beepWarn -= ScaryEvents_On_Audio_beepWarn;
        ScaryEvents.On_ClockChange -= ScaryEvents_On_ClockChange;
    }

    #region Reset_Audio
    /// <summary>
    /// Clearing before the Add loops matters: Dictionary.Add throws on a duplicate key, so calling
    /// this a second time would fail without the Clear. It also drops the walk and taunt locks, so
    /// the next events may claim CharA and CharB.
    /// </summary>
    void ResetAll_AudioValues()
    {
        //this is when you are safe in the morning
        Girl_HasAudio = true;
        Man_HasAudio = true;

        _tempAudioList = new List<CHAR_AUDIO>();

        AUDIO_CH_WALK_ON = CharType.EMPTY;
        Char_AudioWalkIsPlaying = false;
        Audio_AI_isPlaying = false;

        if (GirlAudioPlayed != null)
        {
            GirlAudioPlayed.Clear();
        }
        else
        {
            GirlAudioPlayed = new Dictionary<CHAR_AUDIO, bool>();
        }

        for (int i = 0; i < _girlAudio.Length; i++)
        {
            GirlAudioPlayed.Add(_girlAudio[i], false);
        }

        if (ManAudioPlayed != null)
        {
            ManAudioPlayed.Clear();
        }
        else
        {
            ManAudioPlayed = new Dictionary<CHAR_AUDIO, bool>();
        }

        for (int i = 0; i < _manAudio.Length; i++)
        {
            ManAudioPlayed.Add(_manAudio[i], false);
        }
    }
    #endregion

    #region SetUp
    void Start()
    {
        // Each child must exist and carry an AudioSource, or the chained GetComponent throws;
        // Game_BGAudio must also have a clip, because its length is read below.
        fanA = transform.FindChild("Game_FanAudio").GetComponent<AudioSource>();
        bgAudio = transform.FindChild("Game_BGAudio").GetComponent<AudioSource>();
        RedLampA = transform.FindChild("RedLamp_Audio").GetComponent<AudioSource>();
        DeviceA = transform.FindChild("Device_Audio").GetComponent<AudioSource>();
        CharA = transform.FindChild("Char_Audio").GetComponent<AudioSource>();
        ExtraChA = transform.FindChild("Extra_AudioChannel").GetComponent<AudioSource>();
        ExtraChB = transform.FindChild("Extra_AudioChannel2").GetComponent<AudioSource>();
        CharB = transform.FindChild("InGamePhoneMessages").GetComponent<AudioSource>();

        DeviceWarn = transform.FindChild("Device_warning").GetComponent<AudioSource>();

        //caching values
        fanDef = fanA.volume;
        bgTenseDef = bgAudio.volume;
        curBgLength = bgAudio.clip.length;

        //walking audio Chance Manager
        chance_AudioWalk = new ChanceManager(new string[2] { "yes", "no" }, new int[2] { 37, 63 });

        _isSetUp = true;
        // bgTenseISPlaying starts false, so this toggle starts the background loop.
        setBg_Active(true);

        //SET UP Chance Manager
        //create a chance manager for when should a character audio play
        chance_AudioChar = new ChanceManager(new string[2] { "yes", "no" }, new int[2] { 5, 95 });
        chance_AudioRadio = new ChanceManager(new string[2] { "yes", "no" }, new int[2] { 10, 90 });
        savedData = new GameDataManager();

        // Heartbeat times are planned 5 seconds in, and every planned time counts from that
        // moment.
        Invoke("setUpHeartBeatBG", 5.0f);
    }
    #endregion

    #region AudioEvents

    #region Morning Audio

    private void ScaryEvents_On_AudioMorningExtra()
    {
        // Only after a regular morning has happened: it silences all channels and coroutines
        // again, then loops ShortTen03 at the cached tension volume.
        if (morningShowNumber > 0)
        {
            fanA.Stop();
            bgAudio.Stop();
            RedLampA.Stop();
            CharA.Stop();
            CharB.Stop();
            DeviceA.Stop();
            ExtraChA.Stop();
            ExtraChB.Stop();
            DeviceWarn.Stop();

            StopAllCoroutines();

            //turn off all audio till next day
            isMorningYet = true;

            bgAudio.Stop();
            bgAudio.clip = ShortTen03;
            bgAudio.loop = true;
            bgAudio.volume = bgTenseDef;
            bgAudio.Play();
        }
    }

    #region EXTRAHOUR AUDIO
    void ScaryEvents_On_StartExtraHourAudio(float t)
    {
        // Forwards the hour length in seconds; playExtraHour_BGMusic derives its timing from it.
        playExtraHour_BGMusic(t);
    }
    #endregion

    #region Quarantine Audio
    void ScaryEvents_On_QuarantineAudio()
    {
        playQuarantine_Audio();
    }
    #endregion

    void ScaryEvents_On_PlayFan(bool value)
    {
        if (value)
        {
            fanA.Play();
        }
        else
        {
            fanA.Stop();
            // Stopping the fan is reported back through OnFanIsStoped_Func; starting it raises
            // nothing.
            ScaryEvents.OnFanIsStoped_Func();
        }
    }

    #endregion

    /// <summary>
    /// Each hour of the night there are differente chance of hearing an audio
    /// </summary>
    /// <param name="hour"></param>
    void ScaryEvents_On_ClockChange(int hour)
    {
        curHour = hour;
        // Hours 1 to 7 use indexes 0 to 6 of chance_AudioCharArr, and any other hour, including
        // the starting 12, uses index 6.
        evaluate_ClockTime(curHour);
    }

    /// <summary>
    /// CALL: when the player doesn't enough energy
    /// </summary>
    /// <param name="value"></param>
    void ScaryEvents_On_Audio_beepWarn(bool value)
    {
        if (!isMorningYet)
        {
            if (value)
            {
                // Loops until a later false event stops it; once morning has come neither branch
                // runs, and the morning handler has already stopped the beep.
                DeviceWarn.loop = true;
                DeviceWarn.Play();
            }
            else
            {
                DeviceWarn.Stop();
            }
        }
    }

    /// <summary>
    /// CAll: when player interact with fountain
    /// </summary>
    void ScaryEvents_OnBTN_Fountain()
    {
        // When the fountain is off and energy remains, the water loops quietly at 0.195; when it
        // is on, the loop stops and the volume and loop flag go back to 0.78 and false.
        if (!GameControl_Manager.IsFountainOn
            && !GameControl_Manager.Is_EnergyEpmty)
        {
            if (!isMorningYet)
            {
                ExtraChB.Stop();
                ExtraChB.clip = De_FountainWater;
                ExtraChB.volume = 0.195f;
                ExtraChB.loop = true;
                ExtraChB.Play();
            }
        }
        else if (GameControl_Manager.IsFountainOn && !isMorningYet)
        {
            ExtraChB.Stop();
            ExtraChB.volume = 0.78f;
            ExtraChB.loop = false;
        }
    }
    void ScaryEvents_On_Audio_TableRedLight(bool value)
    {
        if (!isMorningYet)
        {
            // The red light hum loops at 0.71 until a false event, which restores volume 0.78 and
            // one-shot mode for later device clips on DeviceA.
            if (value)
            {
                DeviceA.Stop();
                DeviceA.clip = De_TableRedLight;
                DeviceA.volume = 0.71f;
                DeviceA.loop = true;
                DeviceA.Play();
            }
            else
            {
                DeviceA.Stop();
                DeviceA.volume = 0.78f;
                DeviceA.loop = false;
            }
        }
    }

    void ScaryEvents_On_Audio_HideUnder()
    {
        // Not gated by isMorningYet, and it cuts any device tick or red-light loop on DeviceA.
        DeviceA.Stop();
        DeviceA.clip = De_HideSound;
        DeviceA.Play();
    }

    void On_PlayPhoneMessage(bool value)
    {
        if (value)
        {
            // Ducks the fan and tension channels to half their cached volumes; false restores the
            // cached values and replaces any volume set elsewhere, such as the heartbeat's 0.45.
            setVolume_BgAudio(fanDef * 0.5f, bgTenseDef * 0.5f);
        }
        else
        {
            setVolume_BgAudio(fanDef, bgTenseDef);
        }
    }

    void ScaryEvents_OnMonitor_Thumb(string name)
    {
        // The lamp only loops while room_06 is on the monitor; any other camera stops it, and the
        // isPlaying checks avoid restarting or re-stopping it.
        if (name == "room_06"
            && !RedLampA.isPlaying)
        {
            RedLampA.loop = true;
            RedLampA.Play();
        }
        else if (name != "room_06" && RedLampA.isPlaying)
        {
            RedLampA.Stop();
        }
        checkCurSceneMonsterAudio(name);
    }

    void ScaryEvents_On_Audio_GetCharMoveing(CharType movingChar, string _underOrAbove)
    {
        // Rolled on every move report, even when a walk is already playing or morning has come.
        charWalkAudioChance = chance_AudioWalk.TryYourChance();
        if (!Char_AudioWalkIsPlaying && charWalkAudioChance == "yes")
        {
            if (!isMorningYet)
            {
                //play audio only if no char audio is playing
                audioRand = UnityEngine.Random.Range(1, 3);

                //sewer monster
                if (_underOrAbove == "go_under")
                {
                    AUDIO_CH_WALK_ON = movingChar;
                    if (audioRand == 1)
                    {
                        playWalkAudio(WALK_TYPE.SEWER);
                    }
                    else if (audioRand == 2)
                    {
                        //play segundo audio
                        playWalkAudio(WALK_TYPE.SEWER_ANGRY);
                    }
                }
                else if (movingChar == CharType.FAT_CLOWN)
                {
                    AUDIO_CH_WALK_ON = movingChar;
                    if (audioRand == 1)
                    {
                        playWalkAudio(WALK_TYPE.HEAVY_1);
                    }
                    else if (audioRand == 2)
                    {
                        //play segundo audio
                        playWalkAudio(WALK_TYPE.HEAVY_2);
                    }
                }
                else if (movingChar == CharType.SKINNY_CLOWN)
                {
                    AUDIO_CH_WALK_ON = movingChar;
                    if (audioRand == 1)
                    {
                        playWalkAudio(WALK_TYPE.NORM_1);
                    }
                    else if (audioRand == 2)
                    {
                        //play segundo audio
                        playWalkAudio(WALK_TYPE.NORM_2);
                    }
                }
                else if (movingChar == CharType.GIRL_CLOWN)
                {
                    AUDIO_CH_WALK_ON = movingChar;
                    if (audioRand == 1)
                    {
                        playWalkAudio(WALK_TYPE.FAST);
                    }
                    else if (audioRand == 2)
                    {
                        //play segundo audio
                        playWalkAudio(WALK_TYPE.SUPER_FAST);
                    }
                }
            }
        }
    }

    void ScaryEvents_On_Audio_DeviceTick()
    {
        // Stopping first restarts the tick from its start and replaces any red-light loop; loop is
        // left as the last handler set it.
        DeviceA.Stop();
        DeviceA.clip = De_Tick01;
        DeviceA.Play();
    }

    void ScaryEvents_On_Audio_DeviceLongTick()
    {
        DeviceA.Stop();
        DeviceA.clip = De_TickTack01;
        DeviceA.Play();
    }

    void ScaryEvents_On_Audio_Walk(WALK_TYPE _walkType)
    {
        if (!isMorningYet)
        {
            playWalkAudio(_walkType);
        }
    }

    void ScaryEvents_On_Audio_ScJump(int scareNum)
    {
        // Only the flag is checked here, not isMorningYet.
        if (!DoNotScareAudio)
        {
            playScareJumpAudio(scareNum);
        }
    }

    void ScaryEvents_On_AudioMorning()
    {
        //final audio
        morningShowNumber++;
        fanA.Stop();
        bgAudio.Stop();
        RedLampA.Stop();
        CharA.Stop();
        CharB.Stop();
        DeviceA.Stop();
        ExtraChA.Stop();
        ExtraChB.Stop();
        DeviceWarn.Stop();

        // Ends BG_repeatAudio, CharAudioAI_Evaluate and any pending taunt delay. Pending Invokes
        // survive it, but playHeartBeat checks isMorningYet and turnOnRadio checks
        // NightISFinished. charAI_started stays true, so a later finished-audio event does not
        // start the evaluator again.
        StopAllCoroutines();

        //turn off all audio till next day
        isMorningYet = true;

        Invoke("playMorningAudio", 2.5f);
    }

    /// <summary>
    /// Only five channels stop; CharB, both extra channels and the warning beep keep playing, so a
    /// scare clip on ExtraChA is not cut by this call.
    /// </summary>
    void turnOffAllAudio_JumpScare()
    {
        fanA.Stop();
        bgAudio.Stop();
        RedLampA.Stop();
        CharA.Stop();
        DeviceA.Stop();
    }

    #endregion

    #region Volume and Phone
    void setVolume_BgAudio(float _fanA, float _bgA)
    {
        // Called from the phone event, which may arrive before Start has found the sources.
        if (fanA != null
            && bgAudio != null)
        {
            fanA.volume = _fanA;
            bgAudio.volume = _bgA;
        }
    }

    public void playPhone_Message()
    {
        // This manager also listens for that event and ducks its own volumes in
        // On_PlayPhoneMessage.
        ScaryEvents.On_PlayPhoneMessage_Func(true);
    }

    public void StopAllAudio()
    {
    }
    #endregion

    #region BG_Audio
    void setBg_Active(bool value)
    {
        if (!bgTenseISPlaying)
        {
            StartCoroutine("BG_repeatAudio");
            bgTenseISPlaying = true;
        }
        else
        {
            StopCoroutine("BG_repeatAudio");
            bgTenseISPlaying = false;

        }
    }

    /// <summary>
    /// Plans 2 or 3 heartbeats, since the integer Random.Range excludes 4. With H = HourToSec, slot
    /// i starts in [(i+2)H, 6H - clockPass*H]. Slot 0 has clockPass 4, so its range is [2H, 2H] and
    /// it always starts at 2H. For three slots, slot 1 falls in [3H, 4H] and slot 2 in [4H, 6H];
    /// for two, slot 1 falls in [3H, 6H]. With H = 60 s, the first heartbeat comes 120 s after
    /// setup. Each lasts 27.22 to 35.12 s.
    /// </summary>
    void setUpHeartBeatBG()
    {
        heartB_numOfPlay = UnityEngine.Random.Range(2, 4);

        //create a vector to hold these numbers
        heartBeatClock_arr = new float[heartB_numOfPlay];
        heartBeatL_arr = new float[heartB_numOfPlay];
        heartB_HasPlayed = new bool[heartB_numOfPlay];

        float _hourToS = GameControl_Manager.CUR_NIGHT_CHALL.HourToSec;
        float _maxT = GameControl_Manager.CUR_NIGHT_CHALL.HourToSec * 6.0f;
        //assign random values on this vector
        for (int i = 0; i < heartB_numOfPlay; i++)
        {
            int clockPass = 0;
            if (i == 0)
            {
                clockPass = 4;
            }
            else if (i == 1)
            {
                if (heartB_numOfPlay == 2)
                {
                    clockPass = 0;
                }
                else if (heartB_numOfPlay == 3)
                {
                    clockPass = 2;
                }
            }
            else if (i == 2)
            {
                clockPass = 0;
            }

            heartBeatClock_arr[i] = UnityEngine.Random.Range((_hourToS * (i + 2)), _maxT - (_hourToS * clockPass));
            heartBeatL_arr[i] = UnityEngine.Random.Range(27.22f, 35.12f);
            heartB_HasPlayed[i] = false;
            Invoke("playHeartBeat", heartBeatClock_arr[i]);
        }

        heartB_isSetUp = true;
    }

    /// <summary>
    /// heartBeatIsPlaying must be cleared before the toggle restarts BG_repeatAudio, or the
    /// coroutine's while test fails at once and the loop ends.
    /// </summary>
    void stopHeartBeat()
    {
        heartBeatIsPlaying = false;
        StopCoroutine("playHeartBeat");
        setBg_Active(true);
    }

    /// <summary>
    /// Every invoke takes the first slot not yet played, not the slot that scheduled it, so
    /// durations are used in slot order. With all slots used, the call does nothing.
    /// setBg_Active(false) toggles the tension loop off, and stopHeartBeat toggles it back on.
    /// </summary>
    void playHeartBeat()
    {
        if (!isMorningYet)
        {
            int randIndex = 0;
            for (int i = 0; i < heartB_HasPlayed.Length; i++)
            {
                if (!heartB_HasPlayed[i])
                {
                    setBg_Active(false);
                    heartBeatIsPlaying = true;

                    bgAudio.Stop();
                    bgAudio.volume = 0.45f;
                    bgAudio.clip = HeartBeatBG;
                    bgAudio.loop = true;
                    bgAudio.Play();

                    Invoke("stopHeartBeat", heartBeatL_arr[i]);

                    heartB_HasPlayed[i] = true;
                    break;
                }
            }
        }
    }

    void manageBgLoopClips()
    {
        if (heartB_isSetUp)
        {
            // Gives 1 to 9. From night 4 on, an even value (4 of the 9) picks LongTen01Ex and an
            // odd value picks LongTen01.
            int randomNum = UnityEngine.Random.Range(1, 10);
            if (GameControl_Manager.CUR_NIGHT_CHALL.NightNumber > 3)
            {
                if (randomNum % 2 == 0)
                    bgAudio.clip = LongTen01Ex;
                else
                    bgAudio.clip = LongTen01;
            }

            // Between hours 5 and 7, a short clip can replace that choice while either short clip
            // has fewer than two plays.
            if (curHour > 4 && curHour < 8)
            {
                if (ShortT03_played < 2
                    || ShortT02_played < 2)
                {
                    bool haEntrado = false;
                    if (randomNum % 2 == 0)
                    {
                        if (ShortT02_played < 2)
                        {
                            bgAudio.clip = ShortTen02;
                            ShortT02_played++;
                            haEntrado = true;
                        }
                    }
                    else
                    {
                        if (ShortT03_played < 2)
                        {
                            bgAudio.clip = ShortTen03;
                            ShortT03_played++;
                            haEntrado = true;
                        }
                    }

                    // A fallback for when the parity pick is already capped. For example, with
                    // ShortT02_played at 2 and randomNum 4, the even branch sets nothing, so
                    // ShortTen03 plays if it is still below 2.
                    if (!haEntrado)
                    {
                        if (ShortT03_played < 2)
                        {
                            bgAudio.clip = ShortTen03;
                            ShortT03_played++;
                        }
                        else if (ShortT02_played < 2)
                        {
                            bgAudio.clip = ShortTen02;
                            ShortT02_played++;
                        }
                    }
                }
            }
        }
    }

    IEnumerator BG_repeatAudio()
    {
        // Both conditions are checked only after each wait. Setting heartBeatIsPlaying or
        // isMorningYet lets the clip in progress finish, but stops the next pass.
        while (!isMorningYet && !heartBeatIsPlaying)
        {
            bgBufferTime = UnityEngine.Random.Range(BG_BufMin, BG_BufMax);
            bgAudio.clip = LongTen01;

            manageBgLoopClips();

            // The gap counts from the start of the clip, so it is padded by curBgLength. With
            // curBgLength 60 and the default bounds, each pass waits 63.74 to 65.91 seconds.
            bgBufferTime += curBgLength;

            bgAudio.Stop();
            // One-shot playback; the coroutine paces the repeats itself.
            bgAudio.loop = false;
            bgAudio.volume = bgTenseDef;
            bgAudio.Play();

            yield return new WaitForSeconds(bgBufferTime + 0.3f);
        }
    }

    void playExtra_p2()
    {
        Debug.Log("part two extra audio");
        bgAudio.Stop();
        bgAudio.volume = 0.18f;
        bgAudio.clip = HeartBeatBG;
        bgAudio.loop = true;
        bgAudio.Play();
    }

    void playExtraHour_BGMusic(float _hourToSec)
    {
        //humming sound
        isMorningYet = false;

        // 60 percent of the hour; an hour of 100 s switches to the heartbeat after 60 s.
        float _percent60 = (_hourToSec * 60) / 100;
        Debug.Log("percent60 " + _percent60);

        bgAudio.Stop();
        bgAudio.clip = ShortTen03;
        bgAudio.loop = true;
        bgAudio.volume = bgTenseDef;
        bgAudio.Play();

        Invoke("playExtra_p2", _percent60);
    }
    #endregion

    #region Generic Audios
    /// <summary>
    /// Evaluate the current audio chance the player has, we change the chance based on what hour is the night
    /// </summary>
    /// <param name="_curTime"></param>
    void evaluate_ClockTime(int _curTime)
    {
        //create the manager depending of what hour is the night, and we can change the chance of hearing anyone of the characters moving
        switch (_curTime)
        {
            case 1:
                initChanceChar(chance_AudioCharArr[0]);
                break;
            case 2:
                initChanceChar(chance_AudioCharArr[1]);
                break;
            case 3:
                initChanceChar(chance_AudioCharArr[2]);
                break;
            case 4:
                initChanceChar(chance_AudioCharArr[3]);
                break;
            case 5:
                initChanceChar(chance_AudioCharArr[4]);
                break;
            case 6:
                initChanceChar(chance_AudioCharArr[5]);
                break;
            case 7:
                initChanceChar(chance_AudioCharArr[6]);
                break;
            default:
                initChanceChar(chance_AudioCharArr[6]);
                break;
        }
    }
    #endregion

    #region Walk_Audio

    void playWalkAudio(WALK_TYPE _walkType)
    {
        // Every walk uses CharA at volume 0.55. The trailing Play restarts whatever clip CharA
        // holds, so for NONE the previous clip sounds again with no reset scheduled.
        CharA.Stop();
        CharA.volume = 0.55f;

        switch (_walkType)
        {
            case WALK_TYPE.HEAVY_1:
                CharA.clip = WalkNorm_1;
                // A pitch of 0.65 stretches playback to length / 0.65. A 2 s clip lasts about 3.08
                // s, and with the 0.4 s offset the reset comes at about 3.48 s.
                curWalkClipLength = CharA.clip.length / 0.65f + curWalkClipOffset;
                // The heavy steps reuse the normal clips at a lower pitch, so they last longer.
                // resetWalkAudioValues sets the pitch back to 1.
                CharA.pitch = 0.65f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.HEAVY_2:
                CharA.clip = WalkNorm_2;
                curWalkClipLength = CharA.clip.length / 0.65f + curWalkClipOffset;
                CharA.pitch = 0.65f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.NORM_1:
                CharA.clip = WalkNorm_1;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.NORM_2:
                CharA.clip = WalkNorm_2;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.FAST:
                CharA.clip = WalkFast_1;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.SUPER_FAST:
                CharA.clip = WalkSupFast_1;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.SEWER:
                CharA.clip = WalkSewer;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.SEWER_ANGRY:
                CharA.clip = WalkSewerAngry;
                curWalkClipLength = CharA.clip.length + curWalkClipOffset;
                CharA.pitch = 1.0f;
                CharA.Play();
                Invoke("resetWalkAudioValues", curWalkClipLength);
                Char_AudioWalkIsPlaying = true;
                break;
            case WALK_TYPE.NONE:
                break;
            default:
                break;
        }

        CharA.loop = false;
        CharA.Play();
    }


    void resetWalkAudioValues()
    {
        // Also called early, when the walker is seen on camera; its pending call must not cut the
        // next walk.
        CancelInvoke("resetWalkAudioValues");
        // Clearing AUDIO_CH_WALK_ON and the flag lets the next move report roll for a new walk.
        CharA.Stop();
        CharA.pitch = 1.0f;
        AUDIO_CH_WALK_ON = CharType.EMPTY;
        Char_AudioWalkIsPlaying = false;
    }

    #endregion

    #region Char Audio

    /// <summary>
    /// We stop the walk audio if the player goes to another scene/clown
    /// </summary>
    /// <param name="cur_scene"></param>
    void checkCurSceneMonsterAudio(string cur_scene)
    {
        if (Char_AudioWalkIsPlaying)
        {
            //fat clown
            if (cur_scene == SceneManager.FatClown_sc)
            {
                if (AUDIO_CH_WALK_ON == CharType.FAT_CLOWN)
                {
                    resetWalkAudioValues();
                }

                if (Audio_AI_isPlaying)
                {
                    resetCharSpecialAudioValues();
                }
            }
            else if (cur_scene == SceneManager.GirlClown_sc)
            //girl clown
            {
                if (AUDIO_CH_WALK_ON == CharType.GIRL_CLOWN)
                {
                    resetWalkAudioValues();
                }

                if (Audio_AI_isPlaying)
                {
                    resetCharSpecialAudioValues();
                }
            }
            else if (cur_scene == SceneManager.SkinnyClown_sc)
            //skinnyboy

            {
                if (AUDIO_CH_WALK_ON == CharType.SKINNY_CLOWN)
                {
                    resetWalkAudioValues();
                }

                if (Audio_AI_isPlaying)
                {
                    resetCharSpecialAudioValues();
                }
            }
            else if (cur_scene == SceneManager.MonsterClown_sc)
            {
                if (AUDIO_CH_WALK_ON == CharType.MONSTER)
                {
                    resetWalkAudioValues();
                }

                if (Audio_AI_isPlaying)
                {
                    resetCharSpecialAudioValues();
                }
            }
        }

    }

    IEnumerator playGenericSoundDelay(float _delay, AudioClip _clip)
    {
        // The body runs once, since playGeneric is cleared at its end. The clip is loaded now and
        // played after _delay.
        while (playGeneric)
        {
            CharB.Stop();
            CharB.clip = _clip;
            CharB.pitch = 1.0f;
            // The 0.4 s offset pads the release. Because the Invoke comes after the delay, the
            // release counts from when CharB starts, not from when the taunt was armed.
            curGeneticClipLength = (CharB.clip.length) + curGeneticClipOffset;

            yield return new WaitForSeconds(_delay);

            CharB.Play();

            Invoke("resetCharSpecialAudioValues", curGeneticClipLength);
            StopCoroutine("playGenericSoundDelay");

            playGeneric = false;
        }
    }

    void playSpecialCharAudio(CHAR_AUDIO _charAudio, float _delay)
    {
        Debug.Log("second part " + _charAudio);
        // The fallback clip for NONE and for any value the switch leaves unmapped.
        curGenericClip = man_laugh01;
        switch (_charAudio)
        {
            case CHAR_AUDIO.Girl_Forever:
                curGenericClip = girl_forEver;
                break;
            case CHAR_AUDIO.Girl_Giggle1:
                curGenericClip = girl_giggle_1;
                break;
            case CHAR_AUDIO.Girl_Giggle2:
                curGenericClip = girl_giggle_2;
                break;
            case CHAR_AUDIO.Girl_Lala:
                curGenericClip = girl_lala01;
                break;
            case CHAR_AUDIO.Girl_SeeYou:
                curGenericClip = girl_seeYou;
                break;
            case CHAR_AUDIO.Man_Hoo:
                curGenericClip = man_Hoo;
                break;
            case CHAR_AUDIO.Man_Laugh01:
                curGenericClip = man_laugh01;
                break;
            case CHAR_AUDIO.Man_Laugh02:
                curGenericClip = man_laugh02;
                break;
            case CHAR_AUDIO.Man_Laugh03:
                curGenericClip = man_laugh03;
                break;
            case CHAR_AUDIO.Man_PickABoo:
                curGenericClip = man_pick_ABoo;
                break;
            case CHAR_AUDIO.Man_Whistle:
                curGenericClip = man_whistle;
                break;
            case CHAR_AUDIO.Monster:
                curGenericClip = mon_audio01;
                break;
            case CHAR_AUDIO.Monster_Breathing:
                curGenericClip = mon_breathing;
                break;
            case CHAR_AUDIO.NONE:
                break;
            default:
                break;
        }
        playGeneric = true;

        Debug.Log("playing audio " + _delay + curGenericClip.name);
        // The enumerator is kept so resetCharSpecialAudioValues can stop the delay before the
        // taunt sounds.
        StartCoroutine(genericSoundDelay = playGenericSoundDelay(_delay, curGenericClip));
    }


    /// <summary>
    /// Shared release for taunts and radio. It stops CharB, drops all armed taunts, including one
    /// still waiting for its delay, and turns off the radio glow if it was on.
    /// </summary>
    void resetCharSpecialAudioValues()
    {
        // An armed radio, with waitForRadio still true, is left armed; only one that has started
        // playing is ended here.
        if (genericSoundDelay != null) StopCoroutine(genericSoundDelay);
        CharB.Stop();
        CharB.pitch = 1.0f;
        fatAudioAI = C_Audio_AI.None;
        girlAudioAI = C_Audio_AI.None;
        skinnyAudioAI = C_Audio_AI.None;

        if (isRadioPlaying)
        {
            ScaryEvents.On_GlowRadio_Func(false);
            isRadioPlaying = false;
        }

        Audio_AI_isPlaying = false;
    }

    /// <summary>
    /// we initialize a chance to check if we want to play a audio
    /// </summary>
    /// <param name="_char"> the character we are going to play the audio</param>
    void playRandAudio_OnWait(CharType _char, float _delay)
    {
        // Fat and skinny clowns share the man taunt pool, so a line used by one is gone for the
        // other. It picks at random among the unplayed taunts and marks the pick as played. An
        // empty pool plays nothing and sets that voice's HasAudio flag to false.
        tempAudioChar = CHAR_AUDIO.NONE;

        if (_char == CharType.FAT_CLOWN || _char == CharType.SKINNY_CLOWN)
        {
            _tempAudioList.Clear();
            //check man character original audio, if is false, add to temp list
            foreach (KeyValuePair<CHAR_AUDIO, bool> entry in ManAudioPlayed)
            {
                if (entry.Value == false)
                {
                    _tempAudioList.Add(entry.Key);
                }
            }
        }
        else if (_char == CharType.GIRL_CLOWN)
        {
            _tempAudioList.Clear();
            //check girl character audio, if is false, add to temp list
            foreach (KeyValuePair<CHAR_AUDIO, bool> entry in GirlAudioPlayed)
            {
                if (entry.Value == false)
                {
                    _tempAudioList.Add(entry.Key);
                }
            }
        }

        if (_tempAudioList.Count > 0)
        {
            // The integer Random.Range excludes Count, so every index in the list can be picked.
            tempAudioChar = _tempAudioList[UnityEngine.Random.Range(0, _tempAudioList.Count)];

            Debug.Log("_tempAudioList " + _tempAudioList.Count);
            Debug.Log("tempAudioChar " + tempAudioChar);

            if ((_char == CharType.FAT_CLOWN || _char == CharType.SKINNY_CLOWN))
            {
                if (ManAudioPlayed.ContainsKey(tempAudioChar))
                {
                    playSpecialCharAudio(tempAudioChar, _delay);
                    ManAudioPlayed[tempAudioChar] = true;
                }
            }
            else if (_char == CharType.GIRL_CLOWN)
            {
                if (GirlAudioPlayed.ContainsKey(tempAudioChar))
                {
                    playSpecialCharAudio(tempAudioChar, _delay);
                    GirlAudioPlayed[tempAudioChar] = true;
                }
            }
        }
        else
        {
            if (_char == CharType.FAT_CLOWN || _char == CharType.SKINNY_CLOWN)
            {
                Man_HasAudio = false;
            }
            else if (_char == CharType.GIRL_CLOWN)
            {
                Girl_HasAudio = false;
            }
        }
    }
    #endregion

    #region TESTER

    void doTesting()
    {
        if (!charAI_started)
        {
        }
    }
    #endregion

    #region RadioFunctions
    void initChanceRadio(int _chance)
    {
        // The weights always add up to 100, so _chance is read as a percentage from 0 to 100.
        chance_AudioRadio = new ChanceManager(new string[2] { "yes", "no" }, new int[2] { _chance, 100 - _chance });
    }

    void turnOnRadio()
    {
        // Does not play anything. It takes CharB from any taunt, loads the next radio clip, picks
        // how long it may run and arms waitForRadio, and CharAudioAI_Evaluate plays it when the
        // player is free. An invoke that fires while a radio is playing or after the night has
        // ended does nothing.
        if (!GameControl_Manager.NightISFinished && !isRadioPlaying)
        {
            if (Audio_AI_isPlaying)
            {
                resetCharSpecialAudioValues();
            }

            CharB.Stop();
            if (radioClipNumTurn == 1)
            {
                CharB.clip = Radio_Short;
                radioClipNumTurn = 2;
            }
            else
            {
                CharB.clip = Radio_Long;
                radioClipNumTurn = 1;
            }
            CharB.pitch = 1.0f;
            // With a 10 s clip, the radio runs between 1.45 and 10 s before
            // resetCharSpecialAudioValues cuts it.
            curRadioL = UnityEngine.Random.Range(minRadioL, CharB.clip.length);

            waitForRadio = true;
        }
    }
    #endregion

    #region Audio Walk chance
    void initChanceChar(int _chance)
    {
        // Replaces the manager on each clock change, so only the current hour's weight applies.
        chance_AudioChar = new ChanceManager(new string[2] { "yes", "no" }, new int[2] { _chance, 100 - _chance });
    }

    #endregion

    #region Radio Times

    /// <summary>
    /// Makes up to amountT attempts, and each one adds a time only if the radio chance says yes.
    /// Every accepted time moves the next lower bound 50 s later. The 300 s trim applies only to
    /// the first pick; later picks can reach timeMax. A draw above timeMax - 1 stops the loop. For
    /// night 1 with H = 60: timeMax 390 and timeMin 300, so the span of 90 is not trimmed. A first
    /// pick of 320 leaves [370, 390] for the second.
    /// </summary>
    void createRadioTimesToPlay(int amountT, float timeMin, float timeMax)
    {
        float _timeMin = timeMin;
        float _timeMax = timeMax;
        //if we reached 5 hours, something strange happens
        if ((timeMax - timeMin) > 300)
        {
            _timeMax = timeMax - 300;
        }

        radioTimes = new List<float>();
        for (int i = 0; i < amountT; i++)
        {
            float _rand = 0;
            if (chance_AudioRadio.TryYourChance() == "yes")
            {
                if (radioTimes.Count > 0)
                {
                    _rand = UnityEngine.Random.Range(_timeMin, timeMax);
                }
                else
                {
                    _rand = UnityEngine.Random.Range(_timeMin, _timeMax);
                }

                if (_rand <= timeMax - 1)
                {
                    _timeMin = _rand + 50;
                    radioTimes.Add(_rand);
                }
                else
                {
                    break;
                }
            }
        }
    }
    #endregion

    void ScaryEvents_OnGameManagerFinishedAudio()
    {
        //start wating
        if (!charAI_started)
        {
            // CharAudioAI_Evaluate runs until NightISFinished; charAI_started keeps repeated
            // events from starting a second copy.
            StartCoroutine("CharAudioAI_Evaluate");
            charAI_started = true;
        }

        //get the audio Start of night
        float _maxT = GameControl_Manager.CUR_NIGHT_CHALL.HourToSec * 6.5f;
        // Math.Round with zero digits rounds halves to the even neighbour, so 97.5 becomes 98 and
        // 96.5 becomes 96.
        _maxT = (float)Math.Round(_maxT, 0);

        float firstMinRand = 10.0f;
        int nAmountArr = 2;
        // Arcade nights past 7 take night 7's values.
        switch (GameControl_Manager.CUR_NIGHT_CHALL.NightNumber)
        {
            case 1:
                //values for the first night
                chance_AudioCharArr = new List<int>() { 5, 66, 15, 77, 87, 97, 97 };
                nAmountArr = 2;
                initChanceRadio(37);

                //we set the first radio event somewhere in the middle of the night
                firstMinRand = (5 * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 2:
                chance_AudioCharArr = new List<int>() { 5, 67, 37, 79, 88, 97, 97 };
                nAmountArr = 2;
                initChanceRadio(47);
                firstMinRand = (4.2f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 3:
                chance_AudioCharArr = new List<int>() { 8, 60, 77, 12, 89, 97, 97 };
                nAmountArr = 3;
                initChanceRadio(57);
                // For night 3 with H = 60: _maxT 390 and first window from 235.2 s, with three
                // tries at a 57 weight.
                firstMinRand = (3.92f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 4:
                chance_AudioCharArr = new List<int>() { 27, 77, 49, 85, 89, 97, 99 };
                nAmountArr = 4;
                initChanceRadio(64);
                firstMinRand = (3.42f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 5:
                chance_AudioCharArr = new List<int>() { 37, 47, 57, 87, 89, 99, 99 };
                initChanceRadio(67);
                nAmountArr = 4;
                firstMinRand = (2.72f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 6:
                chance_AudioCharArr = new List<int>() { 47, 57, 77, 89, 89, 99, 99 };
                initChanceRadio(77);
                nAmountArr = 4;
                firstMinRand = (2.22f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
            case 7:
            default:
                chance_AudioCharArr = new List<int>() { 47, 57, 67, 79, 89, 99, 99 };
                initChanceRadio(79);
                nAmountArr = 4;
                firstMinRand = (1.32f * GameControl_Manager.CUR_NIGHT_CHALL.HourToSec);
                break;
        }

        //create random clock times to turn on the radio
        createRadioTimesToPlay(nAmountArr, firstMinRand, _maxT);

        if (radioTimes.Count > 0)
        {
            foreach (float _t in radioTimes)
            {
                // Each delay counts from this event, so radio times are relative to when the game
                // manager finished its own audio.
                Invoke("turnOnRadio", _t);
            }
        }
        else
        {
            Debug.Log("we have no radio event coming up");
        }
    }

    void ScaryEvents_On_AudioAI_Data(string DataComingFrom, string _dataStr_1, string _dataStr_2, float _time)
    {
        // Camera views are recorded only when the player clicks away from a character's camera
        // while the tablet is up and the night has started; the monster sets only its time.
        if (DataComingFrom == "SceneM"
            && GameControl_Manager.Tablet_Is_Showing
            && GameControl_Manager.NightGamePlayIsStarted
            && _dataStr_2 == "click_away" /*we are going to get the time we watch the monitor here*/)
        {
            if (SceneManager.FatClown_sc == _dataStr_1)
            {
                fatDetected = true;
                Fat_LastT = Time.time;
            }
            else if (SceneManager.SkinnyClown_sc == _dataStr_1)
            {
                skinnyDetected = true;
                skinny_LastT = Time.time;
            }
            else if (SceneManager.GirlClown_sc == _dataStr_1)
            {
                girlDetected = true;
                girl_LastT = Time.time;
            }
            else if (SceneManager.MonsterClown_sc == _dataStr_1)
            {
                Mon_LastT = Time.time;
            }
        }

        //type the time to wait
        if (DataComingFrom == "Char_AI" && GameControl_Manager.NightGamePlayIsStarted)
        {
            // Enum.Parse throws ArgumentException if the string names no CharType member.
            _movingChar = (CharType)Enum.Parse(typeof(CharType), _dataStr_1);
            // Rolled once per report with the current hour's weight; a later report re-arms the
            // taunt and replaces the stored wait time.
            charChStr = chance_AudioChar.TryYourChance();

            switch (_movingChar)
            {
                case CharType.FAT_CLOWN:
                    if (fatMoveNum > 1 && charChStr == "yes")
                    {
                        fatAudioAI = C_Audio_AI.Fat_DoWaitAudio;
                        fatWaitT = _time;
                    }
                    fatMoveNum++;
                    fatDetected = false;
                    Debug.Log("Fat : " + fatMoveNum);
                    break;
                case CharType.GIRL_CLOWN:
                    if (girlMoveNum > 1 && charChStr == "yes")
                    {
                        girlAudioAI = C_Audio_AI.Girl_DoWaitAudio;
                        girlWaitT = _time;
                    }
                    girlMoveNum++;
                    girlDetected = false;
                    break;
                case CharType.SKINNY_CLOWN:
                    if (skinnyMoveNum > 1 && charChStr == "yes")
                    {
                        skinnyAudioAI = C_Audio_AI.Skinny_DoWaitAudio;
                        skinnyWaitT = _time;
                    }
                    skinnyMoveNum++;
                    skinnyDetected = false;
                    Debug.Log("Skinny : " + skinnyMoveNum);
                    break;
                case CharType.EMPTY:
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Polls every 0.5 s until the night ends. Each armed taunt is delayed by a random time that
    /// ends at least 15.1 s before the character's wait does. With a wait of 40 s, the maximum is
    /// 24.9 and the delay falls in [10.1, 24.9]. A wait under 35.1 s gives a maximum under 20, so
    /// the taunt is dropped and the lock released.
    /// </summary>
    IEnumerator CharAudioAI_Evaluate()
    {
        while (!GameControl_Manager.NightISFinished)
        {
            //fat
            if (fatAudioAI != C_Audio_AI.None && !Audio_AI_isPlaying && !waitForRadio && fatAudioAI == C_Audio_AI.Fat_DoWaitAudio)
            {
                // Audio_AI_isPlaying works as a lock so only one taunt or radio owns CharB, and an
                // armed radio keeps taunts waiting. Within one tick, fat is checked first, then
                // girl, then skinny.
                Audio_AI_isPlaying = true;
                timeToPlayMin = 10.1f;

                timeToPlayMax = fatWaitT - 15.1f;

                if (timeToPlayMax >= 20.0f)
                {
                    fatAudioAI = C_Audio_AI.None;
                    timeToPlay = UnityEngine.Random.Range(timeToPlayMin, timeToPlayMax);
                    Debug.Log("fat wait audio : " + timeToPlay);
                    playRandAudio_OnWait(CharType.FAT_CLOWN, timeToPlay);
                }
                else
                {
                    fatAudioAI = C_Audio_AI.None;
                    Audio_AI_isPlaying = false;
                }
            }

            //girl
            if (girlAudioAI != C_Audio_AI.None && !Audio_AI_isPlaying && !waitForRadio && girlAudioAI == C_Audio_AI.Girl_DoWaitAudio)
            {
                Audio_AI_isPlaying = true;
                timeToPlayMin = 10.1f;
                timeToPlayMax = girlWaitT - 15.1f;
                if (timeToPlayMax >= 20.0f)
                {
                    girlAudioAI = C_Audio_AI.None;
                    timeToPlay = UnityEngine.Random.Range(timeToPlayMin, timeToPlayMax);
                    Debug.Log("girl wait audio : " + timeToPlay);

                    playRandAudio_OnWait(CharType.GIRL_CLOWN, timeToPlay);
                }
                else
                {
                    girlAudioAI = C_Audio_AI.None;
                    Audio_AI_isPlaying = false;
                }
            }

            //skinny
            if (skinnyAudioAI != C_Audio_AI.None && !Audio_AI_isPlaying && !waitForRadio && skinnyAudioAI == C_Audio_AI.Skinny_DoWaitAudio)
            {
                Audio_AI_isPlaying = true;
                timeToPlayMin = 10.1f;
                timeToPlayMax = skinnyWaitT - 15.1f;
                if (timeToPlayMax >= 20.0f)
                {
                    skinnyAudioAI = C_Audio_AI.None;
                    timeToPlay = UnityEngine.Random.Range(timeToPlayMin, timeToPlayMax);
                    Debug.Log("skinny wait audio : " + timeToPlay);

                    playRandAudio_OnWait(CharType.SKINNY_CLOWN, timeToPlay);
                }
                else
                {
                    skinnyAudioAI = C_Audio_AI.None;
                    Audio_AI_isPlaying = false;
                }
            }

            //radio
            if (!GameControl_Manager.Tablet_Is_Showing
                && !GameControl_Manager.IsHiding_UnderDesk
                && !GameControl_Manager.PlayerISGoingTo_Die
                && waitForRadio)
            {
                waitForRadio = false;
                numRadioPlay++;
                isRadioPlaying = true;
                Audio_AI_isPlaying = true;

                // The glow turns on here and off in the reset after curRadioL seconds, unless a
                // camera switch resets it sooner.
                Invoke("resetCharSpecialAudioValues", curRadioL);
                ScaryEvents.On_GlowRadio_Func(true);
                CharB.Play();
            }

            yield return new WaitForSeconds(0.5f);
        }
    }
    #endregion

    #region Scary Jump Audio
    void playScareJumpAudio(int scareNum)
    {

        // Stopped before the switch, so a number other than 1 to 3 silences ExtraChA and plays
        // nothing.
        ExtraChA.Stop();

        switch (scareNum)
        {
            case 1:
                ExtraChA.clip = ScJump1;
                ExtraChA.volume = 1.0f;
                ExtraChA.loop = false;
                ExtraChA.Play();
                break;
            case 2:
                ExtraChA.clip = ScJump2;
                ExtraChA.volume = 1.0f;
                ExtraChA.loop = false;
                ExtraChA.Play();
                break;
            case 3:
                ExtraChA.clip = ScJump3;
                ExtraChA.volume = 1.0f;
                ExtraChA.loop = false;
                ExtraChA.Play();
                break;
        }
    }
    #endregion

    #region FINAL_Morning_Audio
    void playMorningAudio()
    {
        // Runs 2.5 s after the morning event, once and at full volume.
        bgAudio.clip = MorningS;
        bgAudio.loop = false;
        bgAudio.volume = 1.0f;
        bgAudio.Play();
    }

    #region Quarantine Audio
    void playQuarantine_Audio()
    {
        // Resources.Load finds the clip by name in a Resources folder; the fan channel loops it at
        // 0.4 for 5 s.
        fanA.clip = Resources.Load("alarm_a") as AudioClip;
        fanA.loop = true;
        fanA.volume = 0.4f;

        fanA.Play();

        Invoke("stopQuarantine_Audio", 5.0f);
    }

    void stopQuarantine_Audio()
    {
        fanA.Stop();
    }
    #endregion

    #endregion
}
