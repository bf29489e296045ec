// A plain stand-in for the ad service: it shows no ads and prints each call.
using System;

public class AdsManager
{
	public static AdsManager Instance = new AdsManager ();
	public void Paused () => Console.WriteLine ("Ads: paused");
	public void BackPress () => Console.WriteLine ("Ads: back pressed");
}
