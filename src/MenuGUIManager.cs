/*
 * Switches the menu's panels and mutes its click sound and music. Awake publishes the instance.
 * Start runs on each scene load and, when openLevelMap is set, clears the flag and opens the level
 * map, so the map opens only once. The sound switch reaches the click source through the static
 * PlaySound.Click, which Awake must already have set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the menu's panels and its sound and music switches.
/// </summary>
public class MenuGUIManager : MonoBehaviour
{
	public static MenuGUIManager instance;
	public static bool openLevelMap;
	public GameObject mainPanel, mapPanel, settingsPanel, quitPanel;
	public AudioSource music;

	void Awake ()
	{
		instance = this;
	}

	void Start ()
	{
		if (openLevelMap)
		{
			openLevelMap = false;
			MenuStartButton_Click ();
		}
	}

	public void MenuStartButton_Click ()
	{
		mainPanel.SetActive (false);
		mapPanel.SetActive (true);
	}

	public void MenuSettingsButton_Click ()
	{
		settingsPanel.SetActive (true);
	}

	public void MenuBackButton_Click ()
	{
		// With the map or settings open, back returns to the main panel; otherwise it shows or
		// hides the quit dialog.
		if (mapPanel.activeSelf || settingsPanel.activeSelf)
		{
			mapPanel.SetActive (false);
			settingsPanel.SetActive (false);
			mainPanel.SetActive (true);
		}
		else
			quitPanel.SetActive (!quitPanel.activeSelf);
	}

	public void MapLoadLevel ()
	{
		SceneManager.LoadScene ("Level");
	}

	public void MenuSound_click (bool status)
	{
		PlaySound.Click.buttonSound.mute = !status;
	}

	public void MenuMusic_click (bool status)
	{
		music.mute = !status;
	}
}
