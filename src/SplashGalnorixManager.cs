/*
 * Plays the company logo animation with its sound, flashes to a black warning screen, then flashes
 * to a red screen with the game icons and a loading bar, and finally loads "startingMenu". The
 * steps are linked by tween callbacks: the horn wiggle starts the first flash, its end kills the
 * logo sequence and plays the warning flash, and that flash's end starts the icon scale and the
 * delayed load. The load holds scene activation until a white fade has finished.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class SplashGalnorixManager : MonoBehaviour {

	/// <summary>
	/// Start sets this to true.
	/// </summary>
	public static bool IsLoadFromSplash = false;

	public Image MainBG;
	public Image FadeImage;

	[Header("Game Icons")]
	public GameObject GameIcons;
	public GameObject CopyRightsObj;
	public RectTransform GameIconsTr;

	[Header("Loading Bar")]
	public GameObject LoadingBarObj;
	public Slider LoadBarSlider;

	[Header("Company Icons")]
	public Image Horn;
	public Image GalnorixImg;
	public RectTransform GalnorixIconHolder;

	[Header("Values")]
	public float SecToLoad = 3f;
	public float HornAnimTime = 0.5f;
	public float HornAnimDelay = 0.5f;
	public float ToGameIconDelay = 2f;
	public int startHornX = 180;

	Vector2 hornStartVec2;
	private Sequence logoSequence;
	private Tween gameIconTw;

	[Header("Warning Text")]
	public GameObject WarnTextObj;

	bool isLoadingDone = false;

	AsyncOperation asyncOp;

	public AudioSource AudioS;
	public AudioClip GalnorixIdent;

	void Start() {
		Input.multiTouchEnabled = false;
		LoadBarSlider.value = 0;

		IsLoadFromSplash = true;

		LoadingBarObj.SetActive (false);
		GameIcons.SetActive (false);
		GalnorixIconHolder.gameObject.SetActive (true);
		// The horn begins at startHornX as its local y, then drops to 90.95 with a bounce.
		Horn.rectTransform.localPosition = new Vector3 ( Horn.rectTransform.localPosition.x , startHornX);
		animateGalnorixLogo ();
	}


	void animateGalnorixLogo() {
		// Two yoyo loops fade the image in over 0.15 s and out again. OnStepComplete runs after
		// each loop, so the screen swap first happens under full white. The 3 s delay counts from
		// Play.
		Tween WarningTween = FadeImage.DOFade (1f, 0.15f).SetLoops (2, LoopType.Yoyo).Pause ().SetDelay (3f).SetEase (Ease.Linear).OnComplete (delegate() {
			Debug.Log("done");
			animateGameIcon();
		}).OnStepComplete (delegate() {
			MainBG.color = new Color32(224,25,25,255);
			WarnTextObj.SetActive (false);
			LoadingBarObj.SetActive (true);
			GameIcons.SetActive (true);
			CopyRightsObj.SetActive (true);
		});

		// The first flash waits ToGameIconDelay after the horn wiggle ends. Its end stops the 8 s
		// logo scale.
		Tween fade = FadeImage.DOFade (1f, 0.15f).SetLoops (2, LoopType.Yoyo).Pause ().SetDelay (ToGameIconDelay).SetEase (Ease.Linear).OnComplete (delegate() {
			Debug.Log("done");
			logoSequence.Kill();
			WarningTween.Play();
		}).OnStepComplete (delegate() {
			MainBG.color = Color.black;
			WarnTextObj.SetActive (true);

			GalnorixIconHolder.gameObject.SetActive (false);
		});

		StartCoroutine ("playIdent");
		logoSequence = DOTween.Sequence();
		logoSequence.Append(Horn.rectTransform.DOLocalMoveY (90.95f, HornAnimTime, false).SetDelay (HornAnimDelay).SetEase (Ease.OutBounce));
		logoSequence.Append(Horn.rectTransform.DOLocalRotate( new Vector3(0,0,7 ),0.05f,RotateMode.Fast).SetLoops (4, LoopType.Yoyo).SetEase (Ease.InOutElastic).OnComplete( delegate() {
			fade.Play ();
		}));
		logoSequence.Append(GalnorixIconHolder.DOScale (1.12f, 8f).SetEase (Ease.Linear));
		logoSequence.Play ();
	}

	void animateGameIcon() {
		gameIconTw = GameIconsTr.DOScale (Vector3.one * 1.12f, 12f).SetEase (Ease.Linear);
		// Moving to its own position makes this tween a 0.5 s timer before loading starts.
		this.transform.DOLocalMove (this.transform.localPosition, 0.5f, false).OnComplete (delegate() {
			StartCoroutine ("AsynchronousLoad");
		});
	}

	IEnumerator AsynchronousLoad (){
		yield return new WaitForSeconds (SecToLoad);
		asyncOp = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync ("startingMenu");
		// With activation held, Unity's progress stops at 0.9, so reaching 0.9 counts as loaded.
		// isLoadingDone then ends the loop.
		asyncOp.allowSceneActivation = false;
		while (!asyncOp.isDone && !isLoadingDone) {
			float _prog = Mathf.Clamp01 (asyncOp.progress);
			Debug.Log ("Loading progress: " + (_prog * 100) + "%");
			LoadBarSlider.value = _prog;
			if (asyncOp.progress >= 0.9f) {
				Debug.Log("Load Completed");
				gameIconTw.Kill();
				isLoadingDone = true;

				startFadeTo();
			}
			yield return null;
		}
	}


	void startFadeTo () {
		// The image is reset to clear white and fades to opaque, and the scene activates only once
		// it is fully white.
		FadeImage.color = new Color (1, 1, 1, 0);
		FadeImage.DOFade (1, 0.45f).SetDelay (0.1f).OnComplete(delegate() {
			asyncOp.allowSceneActivation = true;
		});
	}

	IEnumerator playIdent () {
		// The ident plays once, 0.15 s after the logo animation starts, at volume 0.6.
		yield return new WaitForSeconds (0.15f);
		AudioS.clip = GalnorixIdent;
		AudioS.loop = false;
		AudioS.volume = 0.6f;
		AudioS.Play ();
	}

}
