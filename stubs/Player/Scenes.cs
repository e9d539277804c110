// The host stand-in's scenes: each builder creates a scene's objects, names, tags, components,
// inspector values and bindings, as the editor scene holds them. No game logic lives here.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	public const string Splash = "splash";
	public const string SplashGalnorix = "splashGalnorix";
	public static Store_Zalvomex Store = Store_Zalvomex.GoogleFull;

	/// <summary>Registers every scene's builder with the engine; the menu scene holds that store.</summary>
	public static void Register(Store_Zalvomex store)
	{
		Store = store;
		RegisterResources();
		Engine.Scenes[Splash] = BuildSplash;
		Engine.Scenes[SplashGalnorix] = BuildSplashGalnorix;
		Engine.Scenes["transition"] = BuildTransition;
		Engine.Scenes["startingMenu"] = BuildMenu;
		Engine.Scenes["mainScene"] = BuildMain;
		Engine.Scenes["cam_capSC"] = BuildPhoto;
	}

	static void BuildSplash()
	{
		GameObject root = Build.Obj("Splash");
		Build.Audio(root, "galnorix_ident", 2.5f);
		GameObject galnorix = Build.Obj("GalnorixSObj", root.transform);
		Build.Add<UISprite>(galnorix);
		Build.Tween<TweenAlpha>(galnorix, 1.5f, "from", 0f, "to", 1f);
		Build.Tween<TweenColor>(Build.Sprite("bg_blue", galnorix.transform).gameObject, 2f, "from", Color.black, "to", new Color(0.1f, 0.3f, 0.9f));
		Build.Tween<TweenColor>(Build.Sprite("logo_glow", galnorix.transform).gameObject, 2f, "from", Color.black, "to", Color.white);
		GameObject warn = Build.Obj("WarnObj", root.transform);
		Build.Add<UISprite>(warn);
		Build.Tween<TweenAlpha>(warn, 2f, "from", 0f, "to", 1f);
		TweenAlpha line = Build.Tween<TweenAlpha>(Build.Sprite("Line", warn.transform).gameObject, 1f, "from", 0f, "to", 1f);
		TweenAlpha fx = Build.Tween<TweenAlpha>(Build.Sprite("FX", warn.transform).gameObject, 1f, "from", 0f, "to", 1f);
		Build.Add<Splash_Manager>(root, "GalnorixSObj", galnorix, "WarnObj", warn, "Line_tw", line, "FX_tw", fx);
	}

	static void BuildSplashGalnorix()
	{
		GameObject root = Build.Obj("SplashGalnorix", null, true, true);
		Transform t = root.transform;
		AudioSource audio = Build.Audio(root);
		Image mainBG = Build.Obj("MainBG", t, true, true).AddComponent<Image>();
		GameObject warnText = Build.Obj("WarnTextObj", t, false, true);
		GameObject holder = Build.Obj("GalnorixIconHolder", t, true, true);
		Image horn = Build.Obj("Horn", holder.transform, true, true).AddComponent<Image>();
		Image logo = Build.Obj("GalnorixImg", holder.transform, true, true).AddComponent<Image>();
		GameObject icons = Build.Obj("GameIcons", t, false, true);
		GameObject copyRights = Build.Obj("CopyRightsObj", t, false, true);
		GameObject bar = Build.Obj("LoadingBarObj", t, false, true);
		Slider slider = Build.Obj("LoadBarSlider", bar.transform, true, true).AddComponent<Slider>();
		Image fade = Build.Obj("FadeImage", t, true, true).AddComponent<Image>();
		fade.color = new Color(1, 1, 1, 0);
		// GalnorixIdent gets a silent 2.5-second clip, so nothing is heard when it plays, unlike a
		// real audio asset.
		Build.Add<SplashGalnorixManager>(root, "MainBG", mainBG, "FadeImage", fade, "GameIcons", icons, "CopyRightsObj", copyRights,
			"GameIconsTr", (RectTransform)icons.transform, "LoadingBarObj", bar, "LoadBarSlider", slider, "Horn", horn, "GalnorixImg", logo,
			"GalnorixIconHolder", (RectTransform)holder.transform, "WarnTextObj", warnText, "AudioS", audio,
			"GalnorixIdent", AudioClip.Silent("galnorix_ident", 2.5f));
	}

	static void BuildTransition()
	{
		Build.Add<TransitionLoader>(Build.Obj("Transition"));
	}
}
