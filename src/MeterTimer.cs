/*
 * Counts Seconds down by one for each accumulated second of scaled game time while the static
 * timestop is true. When the count reaches -1, it swaps the play UI for the end-screen objects.
 * Start resets timeScale to 1 so the countdown runs.
 */
using UnityEngine;

public class MeterTimer : MonoBehaviour {

	public GameObject Sound;
	public GameObject ShowObjects;
	public GameObject MainButton;
	public GameObject Score;
	public GameObject Characters;
	public GameObject End_Characters; 
	public GameObject Meter;
	public GameObject FuelTransform;
	public GameObject Stars;
	public int Seconds = 5;
	public static bool timestop;

	public GameObject L;
	public GameObject F;

	public float at=0;
	private float differences;
	void Start ()
	{	
		Time.timeScale = 1;
		MeterTimer.timestop = true;
	}
	
	
	void Update()
	{
		// at keeps growing while timestop is false, so the count drops on the first frame after
		// timestop is set back to true.
		at += Time.deltaTime;
		if (at >= 1 && MeterTimer.timestop == true) {
			Seconds--;
			at = 0;
		}
		if (Seconds == 1) {
		}
		// With the default of 5, this is reached about six seconds in. The block runs on every
		// frame of that one-second window, then Seconds moves on to -2.
		if (Seconds == -1) {
			Sound.SetActive (false);
			Stars.SetActive (true);
			ShowObjects.SetActive (false);
			MainButton.SetActive (false);
			Score.SetActive (false);
			Characters.SetActive (true);
			End_Characters.SetActive (true);
			L.SetActive (false);
			F.SetActive (true);
			Meter.SetActive (false);
			FuelTransform.SetActive (false);
		}
	}
	
	/// <summary>
	/// Turns the count into a time string: 75 becomes "01:15", and -1 becomes "00:-01".
	/// </summary>
	string formateTime()
	{
		var minutes = Seconds / 60;
		var seconds = Seconds % 60;
		
		return minutes.ToString ("D2") + ":" + seconds.ToString ("D2");
	}
}
