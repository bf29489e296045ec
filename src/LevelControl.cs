using UnityEngine;
using UnityEngine.SceneManagement;

public enum GameStatus
{
	Pause,
	Resume,
	Restart
}

/// <summary>
/// Runs the level's pause and map panels, and the way back to the menu.
/// </summary>
public class LevelControl : MonoBehaviour
{
	public static LevelControl instance;
	public GameObject pausePanel, mapPanel;

	void Awake ()
	{
		instance = this;
	}

	public void GameStatusChange (GameStatus status)
	{
		Time.timeScale = status == GameStatus.Pause ? 0 : 1;
		pausePanel.SetActive (status == GameStatus.Pause);
		if (status == GameStatus.Restart)
			SceneManager.LoadScene ("Level");
	}

	public void MenuButton_Click (bool menu)
	{
		Time.timeScale = 1;
		MenuGUIManager.openLevelMap = !menu;
		SceneManager.LoadScene ("Menu");
	}

	public void MapButton_Click (bool show)
	{
		mapPanel.SetActive (show);
	}
}
