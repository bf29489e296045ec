/*
 * Each Update that finds climbNow set clears it and rises by height.
 */
using UnityEngine;

public class CameraClimber : MonoBehaviour
{
	public static bool climbNow;
	public float height = 2;

	void Update ()
	{
		if (climbNow)
		{
			climbNow = false;
			transform.Translate (0, height, 0);
		}
	}
}
