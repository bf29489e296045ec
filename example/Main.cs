// Plays Unity's part: builds the scene and clicks each button that standard input names.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
	public static void Main ()
	{
		// Each constructor adds its script to MonoBehaviour's list, so all of them must exist
		// before Awake is sent; panels built with false start hidden.
		new PlaySound { buttonSound = new AudioSource ("Click") };
		new LevelControl { pausePanel = new GameObject ("Pause panel", false), mapPanel = new GameObject ("Map", false) };
		new MenuGUIManager { mainPanel = new GameObject ("Main panel"), mapPanel = new GameObject ("Level map", false), settingsPanel = new GameObject ("Settings panel", false), quitPanel = new GameObject ("Quit dialog", false), music = new AudioSource ("Music") };
		new CameraClimber ();
		var events = new GUIEvents ();
		// Awake goes out before the scene load, because the Start that the load sends needs the
		// static instances set.
		MonoBehaviour.SendToAll ("Awake");
		SceneManager.LoadScene ("Menu");
		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			var words = line.Split (' ');
			var method = typeof (GUIEvents).GetMethod (words[0]);
			if (method == null)
				Console.WriteLine ("No such button: " + line);
			else
			{
				// A second word is parsed as a bool argument, so "ShowMap true" calls
				// ShowMap(true).
				method.Invoke (events, words.Length > 1 ? new object[] { bool.Parse (words[1]) } : null);
				// There is one Update per click, so a raised climbNow flag moves the camera just
				// once.
				MonoBehaviour.SendToAll ("Update");
			}
		}
	}
}
