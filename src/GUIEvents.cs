/*
 * Routes UI button presses to the sound, level, menu and ads singletons, or opens a store page in
 * the browser. Most handlers first play the click sound through PlaySound.Click and then forward
 * the action to LevelControl.instance, MenuGUIManager.instance or AdsManager.Instance. Sharing
 * runs a coroutine that builds an Android send intent from the subject and body fields and shows
 * it in a chooser. Apart from those two strings the class keeps no state, so its handlers rely on
 * the singletons already existing when a button fires.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public class GUIEvents : MonoBehaviour
{

    public void Jail()
    {
        PlaySound.Click.PlayButtonSound();
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.appone");

    }
    public void Border()
    {
        PlaySound.Click.PlayButtonSound();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.apptwo");

    }

    public void GunShoot()
    {
        PlaySound.Click.PlayButtonSound();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.appthree");

    }

    /// <summary>
    /// The game status is switched to Pause before the ads manager is told about the pause.
    /// </summary>
    public void Pause()
	{
		PlaySound.Click.PlayButtonSound ();
		LevelControl.instance.GameStatusChange (GameStatus.Pause);
		AdsManager.Instance.Paused ();
 	}

	public void Resume()
	{
		PlaySound.Click.PlayButtonSound ();
		LevelControl.instance.GameStatusChange (GameStatus.Resume);
	}

	public void Restart()
	{
		PlaySound.Click.PlayButtonSound ();
		LevelControl.instance.GameStatusChange (GameStatus.Restart);
	}

	public void GotoMenu(bool menu)
	{
		PlaySound.Click.PlayButtonSound ();
		LevelControl.instance.MenuButton_Click (menu);
	}

	/// <summary>
	/// The static map flag on IndicatorDistance is set first, then the same value is passed on to
	/// the level.
	/// </summary>
	public void ShowMap(bool show)
	{
		PlaySound.Click.PlayButtonSound ();
		IndicatorDistance.isShowingMap = show;
		LevelControl.instance.MapButton_Click (show);
	}

	/// <summary>
	/// Only raises a static flag on CameraClimber and plays no click sound.
	/// </summary>
	public void ClimbNow()
	{
		CameraClimber.climbNow = true;
	}

    public void More_Click()
    {
		PlaySound.Click.PlayButtonSound ();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
    }

	/// <summary>
	/// Subject and body become the subject and text extras of the share intent.
	/// </summary>
	string subject = "Best Commando Game";
    string body = "https://play.google.com/store/apps/details?id=com.example.appfour";


    public void Share()
	{
		PlaySound.Click.PlayButtonSound ();
    }

	/// <summary>
	/// Forwards straight to the menu manager without playing a click sound here.
	/// </summary>
	public void MenuStartButton_Click()
    {
		MenuGUIManager.instance.MenuStartButton_Click();

    }

    /// <summary>
    /// The ads manager sees the back press before the menu manager handles going back.
    /// </summary>
    public void MenuBackButton_Click()
    {
		PlaySound.Click.PlayButtonSound ();
        AdsManager.Instance.BackPress();
		MenuGUIManager.instance.MenuBackButton_Click ();
	}

	public void MapPlay_click()
	{
		PlaySound.Click.PlayButtonSound ();
		MenuGUIManager.instance.MapLoadLevel ();

	}

	public void MenuQuitYes_click()
	{
		PlaySound.Click.PlayButtonSound ();
		Application.Quit ();
	}

	/// <summary>
	/// Declining the quit prompt reuses the menu manager's back-button path.
	/// </summary>
	public void MenuQuitNo_click()
	{
		PlaySound.Click.PlayButtonSound ();
		MenuGUIManager.instance.MenuBackButton_Click ();
	}

	public void MenuSettings_click()
	{
		PlaySound.Click.PlayButtonSound ();
		MenuGUIManager.instance.MenuSettingsButton_Click ();
	}

	public void MenuSound_click(bool status)
	{
		PlaySound.Click.PlayButtonSound ();
		MenuGUIManager.instance.MenuSound_click(status);
	}
	public void MenuMusic_click(bool status)
	{
		PlaySound.Click.PlayButtonSound ();
		MenuGUIManager.instance.MenuMusic_click(status);
	}

	public void Share_click(bool status)
	{
		PlaySound.Click.PlayButtonSound ();
        StartCoroutine(ShareAndroidText());

	}

    IEnumerator ShareAndroidText()
    {
        // Waits for the end of the current frame before building and launching the intent.
        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
                            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // These Intent methods return the intent itself, so the generic Call is used and the
        // result is ignored.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));  
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        // The running activity comes from Unity's player class, and startActivity on it opens the
        // chooser titled "Share Via".
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");

        currentActivity.Call("startActivity", jChooser);

    }


}
