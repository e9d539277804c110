/*
 * Drives the photo booth scene with scripted taps and timed waits, then checks what it shows:
 * which template opens, which camera feeds the preview plane, what a capture produces, what each
 * share button passes on, and where Back and the saved language lead. Each test first resets the
 * static booth fields, because static values carry over from one test to the next. The steps in
 * Play.Do run in order, so each wait must outlast the tweens and loads that the next assertion
 * depends on. Almost every test also checks that the log holds no error line.
 */
using UnityEngine;
using Xunit;

public class PhotoTests
{
	/// <summary>
	/// Opens the booth scene directly with the given large-template index and the capture-panel
	/// flag cleared, waits for startup to settle, then returns the manager on CamCapture.
	/// </summary>
	static CameraMobileManager Booth(int template = 0)
	{
		StartMenu_Manager.PhCapture_IS_Showing = false;
		CameraMobileManager.PhotoLargeTemplate = template;
		Play.Start("cam_capSC");
		Play.Do("wait 0.5");
		return GameObject.Find("CamCapture").GetComponent<CameraMobileManager>();
	}

	static Transform Plane() { return GameObject.Find("MobilePlaneR2D").transform; }

	/// <summary>
	/// Casts the plane's material texture to WebCamTexture, so it throws if the plane shows any
	/// other kind of texture.
	/// </summary>
	static WebCamTexture Webcam() { return (WebCamTexture)Plane().GetComponent<Renderer>().material.mainTexture; }

	static string Log() { return Play.Log.ToString(); }

	[Fact]
	public void LockedTemplatePulsesTheRateButtonAndAnOpenOneOpensTheBoothOnIt()
	{
		CameraMobileManager.PhotoLargeTemplate = 0;
		StartMenu_Manager.PhCapture_IS_Showing = false;
		Play.Start("startingMenu");
		// While the template is locked, tapping temp03 keeps the menu open and only pulses the
		// label of the rate button.
		Play.Do("wait 1", "tap Bonus", "wait 1", "tap BTN_TakePhoto", "wait 1", "tap temp03", "wait 0.5");
		TweenScale pulse = GameObject.Find("BTN_RateFive/Label_en").GetComponent<TweenScale>();
		Assert.True(pulse.enabled);
		// After 0.6 s more, the pulse has stopped and left the label at unit scale.
		Play.Do("wait 0.6");
		Assert.False(pulse.enabled);
		Assert.Equal(Vector3.one, pulse.transform.localScale);
		Assert.Equal("startingMenu", Application.loadedLevelName);

		// Once the saved unlock flag is set and the menu reloads, the same taps load the booth
		// instead.
		new GameDataManager().SetPhotoTempUnlocked(true);
		Engine.LoadNow("startingMenu");
		Play.Do("wait 1", "tap Bonus", "wait 1", "tap BTN_TakePhoto", "wait 1", "tap temp03", "wait 1");
		Assert.Equal("cam_capSC", Application.loadedLevelName);
		// Only Template03 exists, because index 2 matches the tapped temp03.
		for (int i = 0; i < 4; i++) Assert.Equal(i == 2, GameObject.Find("Template0" + (i + 1)) != null);
		Assert.Equal("Front Camera", Webcam().deviceName);
		Assert.True(Webcam().isPlaying);
		Assert.DoesNotContain("ERROR:", Log());
	}

	[Fact]
	public void SwitchAlternatesFrontAndMirroredBackCamera()
	{
		StartMenu_Manager.PhCapture_IS_Showing = false;
		CameraMobileManager.PhotoLargeTemplate = 0;
		Play.Start("cam_capSC");
		// The first switch must not reach the back camera, so the scale read here is the front
		// camera's baseline.
		Play.Do("tap SwitchCamBTN", "wait 0.5");
		Assert.DoesNotContain("Back Camera", Log());
		Vector3 scale = Plane().localScale;
		WebCamTexture front = Webcam();
		Play.Do("tap SwitchCamBTN");
		Assert.False(front.isPlaying);
		Assert.Equal("Back Camera", Webcam().deviceName);
		Assert.True(Webcam().isPlaying);
		// The back camera mirrors the plane by negating its x scale, and the next switch restores
		// the original scale.
		Assert.Equal(new Vector3(-scale.x, scale.y, scale.z), Plane().localScale);
		Play.Do("tap SwitchCamBTN");
		Assert.Equal("Front Camera", Webcam().deviceName);
		Assert.True(Webcam().isPlaying);
		Assert.Equal(scale, Plane().localScale);
		Assert.DoesNotContain("ERROR:", Log());
	}

	[Fact]
	public void PhotoFlashesCapturesAndShowsTheSharePanelThenRetakeReturnsToTheCamera()
	{
		CameraMobileManager booth = Booth();
		Play.Do("tap TakeAphoto", "wait 0.1");
		Assert.Contains("sound CamCapture: camera_flash", Play.Look());
		Assert.True(GameObject.Find("WhiteFlash") != null);
		Texture2D shot = (Texture2D)GameObject.Find("FinalRenderObj").GetComponent<Renderer>().material.mainTexture;
		// The capture is 480 by 361 with every pixel equal to BackPhotoColor, and the sharing
		// component receives this same texture.
		Assert.Equal(480, shot.width);
		Assert.Equal(361, shot.height);
		Assert.All(shot.GetPixels(), c => Assert.Equal(booth.BackPhotoColor, c));
		Assert.Same(shot, booth.GetComponent<Social_ScaryManager>().TextureSource);
		Assert.True(GameObject.Find("SharingOptionObj") != null && GameObject.Find("PictureFrame") != null);
		Assert.Null(GameObject.Find("TakeAphoto"));
		Assert.Null(GameObject.Find("SwitchCamBTN"));
		Assert.Null(GameObject.Find("PictureGroup"));
		// These taps come before the share panel has settled, so neither of them may start a
		// share.
		Play.Do("tap twitter_BTN", "tap SwitchCamBTN");
		Assert.DoesNotContain("twitter_BTN BTN", Log());
		Play.Do("wait 0.5");
		// The white flash is gone within 0.6 s of the capture.
		Assert.Null(GameObject.Find("WhiteFlash"));

		// Retake removes the share panel, the capture and the frame, then restores the picture
		// group and the front camera; the next capture must be a new texture.
		Play.Do("tap retakePho_BTN");
		Assert.Null(GameObject.Find("SharingOptionObj"));
		Assert.Null(GameObject.Find("FinalRenderObj"));
		Assert.Null(GameObject.Find("PictureFrame"));
		Assert.Equal(Vector3.one, GameObject.Find("PictureGroup").transform.localScale);
		Assert.Equal("Front Camera", Webcam().deviceName);
		Assert.True(Webcam().isPlaying);
		Play.Do("tap TakeAphoto", "wait 0.1");
		Assert.NotSame(shot, GameObject.Find("FinalRenderObj").GetComponent<Renderer>().material.mainTexture);
		Assert.DoesNotContain("ERROR:", Log());
	}

	[Theory]
	[InlineData("twitter_BTN", "[Share] twi: Survive Six Nights of Horror | https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo (with image)")]
	[InlineData("facebook_BTN", "[Share] Facebook image post: Survive Six Nights of Horror https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo (with image)")]
	[InlineData("inst_BTN", "[Share] insta: Survive Six Nights of Horror | https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo (with image)")]
	[InlineData("gplus_BTN", "[Share] com.google.android.apps.plus: Survive Six Nights of Horror | https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo")]
	[InlineData("email_BTN", "[Mail] to support@studio.example: My Selfie with the Evil Clowns | Cool horror game")]
	[InlineData("share_other_BTN", "[Share] any app: Survive Six Nights of Horror | https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo (with image)")]
	public void EachShareButtonHandsThePictureAndTheStoreTextsToTheSharingStandIn(string button, string shared)
	{
		// The menu's Start hands the store's texts on before the booth can be reached.
		Play.Start("startingMenu");
		Play.Do("wait 0.1");
		Engine.LoadNow("cam_capSC");
		Play.Do("wait 0.5");
		// The 0.6 s wait lets the share panel settle before the button is tapped.
		Play.Do("tap TakeAphoto", "wait 0.6", "tap " + button);
		// Facebook signs in on the first tap when not yet signed in, and posts on the next.
		if (button == "facebook_BTN") Play.Do("tap " + button);
		// The expected line only has to appear somewhere in the whole log.
		Assert.Contains(shared, Log());
		Assert.DoesNotContain("ERROR:", Log());
	}

	[Fact]
	public void BackStopsTheCameraAndReopensTheMenuOnTheTemplatePanel()
	{
		Booth(1);
		// Back stops the feed at once, but the menu load shows up only after a short wait, and the
		// menu reopens with the capture-panel flag set.
		Play.Do("tap SwitchCamBTN", "tap BackBTN");
		Assert.False(Webcam().isPlaying);
		Assert.DoesNotContain("ERROR:", Log());
		Play.Do("wait 0.04");
		Assert.Contains("[scene] startingMenu", Log());
		Assert.True(StartMenu_Manager.PhCapture_IS_Showing);
	}

	[Fact]
	public void BoothLabelsFollowTheSavedLanguage()
	{
		Booth();
		// The language is saved after the booth has opened, so the scene reloads to pick it up.
		new GameDataManager().Set_LanguageScaryGame(LanguageScary.spa);
		Application.LoadLevel("cam_capSC");
		Play.Do("wait 0.1");
		string look = Play.Look();
		Assert.Contains("SwitchCamBTN/Label: Cambiar cámara", look);
		Play.Do("wait 0.5", "tap TakeAphoto", "wait 0.1");
		look = Play.Look();
		Assert.Contains("SharingOptionObj/ShareLabel: compartir", look);
		Assert.Contains("retakePho_BTN/Label: Volver a tomar la foto", look);
	}
}

