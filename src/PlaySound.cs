/*
 * Publishes itself as Click in Awake and plays buttonSound on request.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour
{
	public static PlaySound Click;
	public AudioSource buttonSound;

	void Awake ()
	{
		Click = this;
	}

	public void PlayButtonSound ()
	{
		buttonSound.Play ();
	}
}
