/*
 * Tests drive the Preloader, both ad scripts and the Keyboard through Host, as the engine would,
 * then check stub state and the captured console output. xUnit makes a new GameTests for each
 * test, so the keyboard and the output writer start fresh every time. The stubs' static state
 * (clock, active scene, PlayerPrefs, live objects) is shared between tests, so a test sets the
 * scene and time it depends on.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	/// <summary>
	/// The answer is "CAT", and the completion panel starts inactive.
	/// </summary>
	Keyboard keyboard = Host.NewKeyboard("CAT");
	StringWriter output = new StringWriter();

	/// <summary>
	/// Sends console writes into output, so the ad stubs' messages can be asserted on.
	/// </summary>
	public GameTests() { Console.SetOut(output); }

	[Fact]
	public void SplashFadesTheLogoThenLoadsSceneOne()
	{
		// Reset here because the scene and clock are static and other tests may have changed them.
		SceneManager.LoadScene(0);
		Time.time = 0;
		// Starts at 0 so the test can see that Start raises it to 1.
		CanvasGroup logo = new CanvasGroup { alpha = 0 };
		Preloader preloader = new Preloader();
		Host.Call(preloader, "Start");
		Assert.Equal(1, logo.alpha);
		// At 2 s the logo has faded to 0, at 3.5 s it is halfway back at 0.5, and at 4 s scene 1
		// loads.
		Time.time = 2;
		Host.Call(preloader, "Update");
		Assert.Equal(0, logo.alpha);
		Time.time = 3.5f;
		Host.Call(preloader, "Update");
		Assert.Equal(0.5f, logo.alpha);
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
		Time.time = 4;
		Host.Call(preloader, "Update");
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
	}

	[Fact]
	public void BannerShowsAtTheTopOnStart()
	{
		Host.Call(new BannerAd(), "Start");
		Assert.Contains("YOUR_BANNER_AD_UNIT_ID at the Top", output.ToString());
	}

	[Fact]
	public void InterstitialFirstLoadsThenShows()
	{
		IntrestitialAd ad = new IntrestitialAd { InterstitialAdId = "unit" };
		Host.Call(ad, "Start");
		ad.showInterstitialAd();
		Assert.DoesNotContain("shown", output.ToString());
		ad.showInterstitialAd();
		Assert.Contains("unit shown", output.ToString());
	}

	[Fact]
	public void KeysTypeTheirFirstLetterAndBackspaceErasesTheLast()
	{
		// Only the first letter of a key's string is typed, so "CX" adds just C.
		keyboard.nameFunc("CX");
		keyboard.nameFunc("A");
		Assert.Equal("CA", keyboard.myName.text);
		Assert.True(keyboard.KeyPad.isPlaying);
		keyboard.backspaceFunc();
		Assert.Equal("C", keyboard.myName.text);
		Assert.True(keyboard.BackSpace.isPlaying);
	}

	[Fact]
	public void KeyboardStopsAtThirtyLettersAndIgnoresBackspaceOnAnEmptyWord()
	{
		// A backspace on an empty word is ignored and plays no sound.
		keyboard.backspaceFunc();
		Assert.False(keyboard.BackSpace.isPlaying);
		// Of 31 presses, only 30 letters are kept.
		for (int i = 0; i < 31; i++)
			keyboard.nameFunc("A");
		Assert.Equal(new string('A', 30), keyboard.myName.text);
	}

	[Fact]
	public void RightWordCompletesTheLevelAndNextLoadsTheNextScene()
	{
		keyboard.nameFunc("C");
		keyboard.nameFunc("A");
		Host.Call(keyboard, "Update");
		Assert.False(keyboard.LvlCompletedUI.activeSelf);
		// "CA" is not the answer, so nothing is saved yet.
		Assert.Equal(0, PlayerPrefs.GetInt("levelReached"));
		keyboard.nameFunc("T");
		Host.Call(keyboard, "Update");
		Assert.True(keyboard.LvlCompletedUI.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("levelReached"));
		// A lower levelToUnlock does not reduce the stored level, which stays 2.
		keyboard.levelToUnlock = 1;
		Host.Call(keyboard, "Update");
		Assert.Equal(2, PlayerPrefs.GetInt("levelReached"));
		// LevelCleared moves from scene 1 to the next build index, 2.
		SceneManager.LoadScene(1);
		keyboard.LevelCleared();
		Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
	}
}
