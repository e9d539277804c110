/*
 * Plays the current night's phone message when ScaryEvents.On_PlayPhoneMessage fires. A true
 * request, when nothing is playing and arcade mode is off, loads a short effect clip and the
 * night's message clip, plays the effect, queues the message after it with Invoke, and schedules
 * the end handler. A false request during playback stops the source and brings the end forward.
 * The shared playing flag gates the queued message and hiding the skip button.
 */
using UnityEngine;

public class InGamePhoneAudioManager : MonoBehaviour
{
 [Header("Phone Audios")]
 private AudioClip CurrentNight_phoneClip;
 private AudioClip pre_phoneClip;
 private GameDataManager gameData;
 private bool playing;
 private float clipLength;
 private float preLength;
 private string[] loadPath = {"n1", "n2", "n3", "n4", "n5", "n6", "n7"};
 private int currentNight = 1;
 private string curLoadingPath = string.Empty;
 private string curLP_preFX = "audio/prePhoneFX";
 private string phonePath = "audio/en/phone_audio/";
 private AudioSource audioSource;

 [Header("Skip Phone BTN")]
 public GameObject SkipMessage_BTN;
 public TweenAlpha SkipMessage_tw;

 public LocalizationManager LangManager;

	void Start ()
  {
    //Extrat Game Data :
    gameData = new GameDataManager();
	}

  void OnEnable ()
  {
    ScaryEvents.On_PlayPhoneMessage += On_PlayPhoneMessage;
  }

  void OnDisable()
  {
    ScaryEvents.On_PlayPhoneMessage -= On_PlayPhoneMessage;
  }

  private void On_PlayPhoneMessage(bool value)
  {
    if (!playing && value) 
    {
     if (!ArcadeManager.ARCADE_MODE_IS_ON)
     {
      // Get path according to night 

       phonePath = LangManager.LangArr[TR.Audio_Path];

       currentNight = GameControl_Manager.Current_Night;
       // Night numbers start at 1 and loadPath starts at 0, so night 3 loads phonePath + "n3".
       currentNight--;
       curLoadingPath = phonePath + loadPath [currentNight];

       // Load BG Audio 
       CurrentNight_phoneClip = Resources.Load(curLoadingPath) as AudioClip;
       pre_phoneClip = Resources.Load(curLP_preFX) as AudioClip;

       // Load Attached AudioSource 
       audioSource = this.gameObject.GetComponent<AudioSource>();
       audioSource.clip = pre_phoneClip;
       audioSource.loop = false;
       audioSource.playOnAwake = false;

       preLength = pre_phoneClip.length;
       // The full length of both clips. For example, a 2 s effect and a 40 s message give 42 s, so
       // the end handler runs at 42.5 s.
       clipLength = CurrentNight_phoneClip.length + preLength;

       // play main FX audio ..
       audioSource.Play();
       playing = true;

       // The combination of the two audios :
       ScaryEvents.On_GlowTape_Func(true);
       // The extra 0.01 s starts the message just after the effect ends. The playing check in
       // playMainAudio drops this call if the message was skipped first.
       Invoke("playMainAudio", preLength + 0.01f);
       Invoke("detectAudioClipEnded", clipLength + 0.5f);

         SkipMessage_BTN.SetActive(true);
         SkipMessage_tw.enabled = true;
     }

     else
     {
       // unless this function will give trouble while playing st arcade mode..
       Invoke("detectAudioClipEnded",0.5f);
     }
    }

    else if (playing && !value) 
    {
      audioSource.Stop();
      playing = false;

      // Skipping still raises the end event, once, so listeners see the same ending as a
      // finished message.
      CancelInvoke("detectAudioClipEnded");
      Invoke("detectAudioClipEnded",0.5f);
    }

  }

 private void playMainAudio()
  {
    if (playing)
    {
      audioSource.clip = CurrentNight_phoneClip;
      audioSource.loop = false;
      audioSource.playOnAwake = false;
      audioSource.Play();
    }
  }
  private void detectAudioClipEnded()
  {
    // Clearing the flag here lets a new request start playback and lets OnSetSkipBtn_nonActive
    // hide the button.
    playing = false;
    if (!ArcadeManager.ARCADE_MODE_IS_ON)
    {
      ScaryEvents.On_GlowTape_Func(false);
      SkipMessage_tw.PlayReverse();
    }

    ScaryEvents.On_PhoneMEnded_Func();
  }

  public void OnSetSkipBtn_nonActive()
  {
    // The button is kept while a message plays, so the call only takes effect after the end
    // handler has run.
    if (!playing) this.SkipMessage_BTN.SetActive(false);
  }
}
