/*
 * Runs a timed splash sequence. Start looks up the tweens, then schedules the logo colour tweens
 * at 1 s, the logo fade at 3 s and the warning fades at 6.2 s, and plays a sound after 0.2 s. Each
 * tween starts when it is enabled. When the warning's alpha tween finishes, its callback loads the
 * starting menu scene.
 */
using UnityEngine;

public class Splash_Manager : MonoBehaviour
{
	[Header("GalnorixSplash")]
	public GameObject GalnorixSObj;

	private TweenColor bgColorTW;

	private TweenColor glowColorTW;

	private TweenAlpha galnorixAlphaTw;

	[Header("Warning")]
	public GameObject WarnObj;

	private TweenAlpha warnAlphaTw;

	public TweenAlpha Line_tw;

	public TweenAlpha FX_tw;

	private void EnableImmersiveMode_android()
	{
		SA_Singleton<ImmersiveMode>.instance.EnableImmersiveMode();
	}

	private void Awake()
	{
		// Immersive mode is requested in Awake, which runs before Start schedules the sequence.
		EnableImmersiveMode_android();
	}

	private void GoToStart()
	{
		Application.LoadLevel("startingMenu");
	}

	private void Start()
	{
		galnorixAlphaTw = GalnorixSObj.GetComponent<TweenAlpha>();
		foreach (Transform child in GalnorixSObj.GetComponentsInChildren<Transform>())
		{
			// Children are found by exact name; if none matches, the colour fields stay null and
			// doGalnorixColor throws.
			if (child.gameObject.name == "bg_blue")
			{
				bgColorTW = child.GetComponent<TweenColor>();
			}
			else if (child.gameObject.name == "logo_glow")
			{
				glowColorTW = child.GetComponent<TweenColor>();
			}
		}
		Invoke("doGalnorixSplash", 3f);
		Invoke("doGalnorixColor", 1f);
		warnAlphaTw = WarnObj.GetComponent<TweenAlpha>();
		// The scene change waits on this tween finishing, and the tween only runs after doWarnTw
		// enables it at 6.2 s.
		EventDelegate.Set(warnAlphaTw.onFinished, new EventDelegate(this, "GoToStart"));
		Invoke("doWarnTw", 6.2f);
		playIdent(0.2f);
	}

	private void playIdent(float delay)
	{
		AudioSource audioSource = gameObject.GetComponent<AudioSource>();
		// Without an AudioSource on this object, the splash runs silently.
		if (audioSource != null)
		{
			audioSource.loop = false;
			audioSource.PlayDelayed(delay);
		}
	}

	private void doWarnTw()
	{
		warnAlphaTw.enabled = true;
		Line_tw.enabled = true;
		FX_tw.enabled = true;
	}

	private void doGalnorixColor()
	{
		glowColorTW.enabled = true;
		bgColorTW.enabled = true;
	}

	private void doGalnorixSplash()
	{
		galnorixAlphaTw.enabled = true;
	}
}
