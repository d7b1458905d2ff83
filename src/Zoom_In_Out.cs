/*
 * Button handlers that each play the click sound unless the PlayerPrefs key "B" holds 1. Each then
 * starts a named clip on this object's Animation component and calls the Android activity method
 * "chaping" through CallAndroidUtil. The three handlers differ only in which clip they play.
 */
using UnityEngine;

public class Zoom_In_Out : MonoBehaviour
{
	public AudioClip Click;
	public void Zoom_Out()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		GetComponent<Animation> ().Play ("ZoomOut");
		Debug.Log ("!!!!!!-------chaping-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");
	}

	public void Zoom_Out2()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		GetComponent<Animation> ().Play ("ZoomOut2");
		Debug.Log ("!!!!!!-------chaping-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");
	}

	public void Zoom_In()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		GetComponent<Animation> ().Play ("ZoomIn");
		Debug.Log ("!!!!!!-------chaping-------!!!!!!");
		CallAndroidUtil.GetInstance.CallAndroid("chaping");
	}
}
