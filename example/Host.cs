// Plays Unity's part: makes the scenes' objects, calls Start and Update, reads the player's presses.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Runs a non-public instance method by name, as the engine calls Start and Update. GetMethod
	/// gives null for a public or unknown name, and the Invoke on null then throws
	/// NullReferenceException.
	/// </summary>
	public static void Call(object script, string method)
	{
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}

	/// <summary>
	/// The completion panel starts inactive, because activeSelf defaults to false.
	/// </summary>
	public static Keyboard NewKeyboard(string answer)
	{
		return new Keyboard { answer = answer, myName = new Text(), KeyPad = new AudioSource(), BackSpace = new AudioSource(), LvlCompletedUI = new GameObject() };
	}

	static void Main(string[] args)
	{
		// The logo exists before the Preloader runs, so the Preloader can change its alpha, which
		// each step prints.
		CanvasGroup logo = new CanvasGroup();
		Preloader preloader = new Preloader();
		Call(preloader, "Start");
		// Each pass advances the clock by 0.5 s. In the tests scene 1 loads at 4 s, which is the
		// eighth pass here.
		while (SceneManager.GetActiveScene().buildIndex != 1)
		{
			Time.time += 0.5f;
			Call(preloader, "Update");
			Console.WriteLine(Time.time + " s: logo alpha " + logo.alpha);
		}
		Console.WriteLine("scene 1 loaded");
		Call(new BannerAd(), "Start");
		IntrestitialAd ad = new IntrestitialAd { InterstitialAdId = "YOUR_INTERSTITIAL_AD_UNIT_ID" };
		Call(ad, "Start");
		// The word to guess comes from the first command-line argument.
		Keyboard keyboard = NewKeyboard(args[0]);
		string line;
		// Input "<" erases a letter. Input "ad" asks for the interstitial: in the tests the first
		// request shows nothing and the second shows it. Any other input types each of its
		// characters as a key.
		while ((line = Console.ReadLine()) != null)
		{
			if (line == "<") keyboard.backspaceFunc();
			else if (line == "ad") ad.showInterstitialAd();
			else foreach (char letter in line) keyboard.nameFunc(letter.ToString());
			Call(keyboard, "Update");
			Console.WriteLine("word: " + keyboard.myName.text);
			// Once the panel is on, the saved level is printed, the next scene loads, and the
			// program ends.
			if (keyboard.LvlCompletedUI.activeSelf)
			{
				Console.WriteLine("level reached: " + PlayerPrefs.GetInt("levelReached"));
				keyboard.LevelCleared();
				Console.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex + " loaded");
				return;
			}
		}
	}
}
