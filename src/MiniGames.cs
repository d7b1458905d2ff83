/*
 * Mini-game buttons play the click sound unless "B" is 1, then show Loading and start loading the
 * "Paint" or "Main" scene 0.1 s later, which gives the loading object time to appear. Back only
 * hides the panel.
 */
using UnityEngine;

public class MiniGames : MonoBehaviour {

	public GameObject MiniGamesPannel;
	public GameObject Loading;
	public AudioClip Click;

	public void Drawing()
	{		
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Loading.SetActive(true);
		Invoke ("T1", 0.1f);
	}
	public void TracingBook()
	{		
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Loading.SetActive(true);
		Invoke ("T2", 0.1f);
	}
	void T1()
	{
		Application.LoadLevelAsync ("Paint");
	}
		void T2()
	{
		Application.LoadLevelAsync ("Main");
	}
	public void Back()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		MiniGamesPannel.SetActive (false);
	}
}
