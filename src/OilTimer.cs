/*
 * Counts Seconds down once per second of game time while timestop holds; at -1 it shows the cap
 * objects and hides the press prompts.
 */
using UnityEngine;
using UnityEngine.UI;

public class OilTimer : MonoBehaviour {

	public GameObject Press_Hold, PointCap, PressOilChecker, CapTransform;
	public static bool timestop;
	public float at;
	float differences;

	public int Seconds = 5;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		timestop = true;
	}
	// Update is called once per frame
	void Update () 
	{
		at += Time.deltaTime;
		if(at >= 1 && timestop)
		{
			Seconds--;
			at = 0;
		}

		if(Seconds == 1)
		{
		}
		// From the default 5 this is reached after about six seconds, and holds only until the
		// next tick.
		if(Seconds == -1)
		{
			PointCap.SetActive (true);
			CapTransform.SetActive (true);
			Press_Hold.SetActive (false);
			PressOilChecker.SetActive (false);
		}
	}

	private string formateTime()
	{
		int minutes = Seconds / 60;
		int seconds = Seconds % 60;
		return minutes.ToString("D2") + ":" + seconds.ToString("D2");
	}
}
