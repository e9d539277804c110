/*
 * Plays both splash scenes in timed steps and checks each stage: the ident sound, the background
 * and logo fades, the warning, and the final switch to the menu. The waits add up, so every
 * assertion falls in a window of total elapsed time.
 */
using UnityEngine;
using Xunit;

public class SplashTests
{
	[Fact]
	public void SplashPlaysItsStepsThenLoadsTheMenu()
	{
		Play.Start(Scenes.Splash);
		Assert.Contains("immersive mode", Play.Log.ToString());
		GameObject galnorix = GameObject.Find("GalnorixSObj");
		Play.Do("wait 0.5");
		Assert.Contains("galnorix_ident", Play.Look());
		Assert.False(GameObject.Find("bg_blue").GetComponent<TweenColor>().enabled);
		Play.Do("wait 0.6");
		Assert.True(GameObject.Find("bg_blue").GetComponent<TweenColor>().enabled);
		Assert.False(galnorix.GetComponent<TweenAlpha>().enabled);
		Play.Do("wait 2");
		Assert.True(galnorix.GetComponent<TweenAlpha>().enabled);
		Play.Do("wait 3.2");
		Assert.True(GameObject.Find("WarnObj").GetComponent<TweenAlpha>().enabled);
		// At 6.3 s the splash is still showing, and by 8.5 s it has loaded the menu.
		Assert.Equal("splash", Application.loadedLevelName);
		Play.Do("wait 2.2");
		Assert.Equal("startingMenu", Application.loadedLevelName);
	}

	[Fact]
	public void OtherSplashPlaysItsSequenceAndLoadsTheMenuAsynchronously()
	{
		Play.Start(Scenes.SplashGalnorix);
		Play.Do("wait 4");
		Assert.Equal(Color.black, GameObject.Find("MainBG").GetComponent<UnityEngine.UI.Image>().color);
		Assert.True(GameObject.Find("WarnTextObj").activeSelf);
		// After 18 s in total, the asynchronous load has reported completion and marked the menu
		// as reached from the splash.
		Play.Do("wait 14");
		Assert.Contains("Load Completed", Play.Log.ToString());
		Assert.Equal("startingMenu", Application.loadedLevelName);
		Assert.True(SplashGalnorixManager.IsLoadFromSplash);
	}
}
