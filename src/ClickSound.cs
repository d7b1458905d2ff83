using UnityEngine;

/// <summary>
/// Plays the tool sounds. A tool raises ObjectSound_Out when it is picked up and ObjectSound when
/// it snaps back; each raise plays its clip once, unless "B" is 1, and is lowered again. While this
/// component is switched off (a station is paused) raised flags wait until it is on again.
/// </summary>
public class ClickSound : MonoBehaviour {
	public static bool ObjectSound_Out;
	public static bool ObjectSound;
	public AudioClip PickUp, PutDown;

	// Update is called once per frame
	void Update ()
	{
		if (ObjectSound_Out == true)
		{
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PickUp, transform.position);
			}
			ObjectSound_Out = false;
		}
		if (ObjectSound == true)
		{
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PutDown, transform.position);
			}
			ObjectSound = false;
		}
	}
}
