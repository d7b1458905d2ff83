/*
 * Turns this Animator and six Spray objects on during overlap with a "Paint"-tagged collider and
 * off when it exits. The first such overlap after Start also increments PaintCounter in
 * PlayerPrefs.
 */
using UnityEngine;

public class Paint_TriggerEnter3 : MonoBehaviour {

	public GameObject[] Spray;

	/// <summary>
	/// Static, so one instance's increment blocks the others until any Start resets it.
	/// </summary>
	public static bool Check_Paint;

	void Start()
	{
		Check_Paint = true;
	}

		void OnTriggerStay2D(Collider2D col)
	{
		if (col.gameObject.tag == "Paint") {
			GetComponent<Animator> ().enabled = true;
			Spray [0].SetActive (true);
			Spray [1].SetActive (true);
			Spray [2].SetActive (true);
			Spray [3].SetActive (true);
			Spray [4].SetActive (true);
			Spray [5].SetActive (true);

			if (Check_Paint) {

				PlayerPrefs.SetInt ("PaintCounter", PlayerPrefs.GetInt ("PaintCounter") + 1);
				Check_Paint = false;
			}
		}
	}

		void OnTriggerExit2D(Collider2D col)
	{
		if (col.gameObject.tag == "Paint") {

			GetComponent<Animator> ().enabled = false;
			Spray [0].SetActive (false);
			Spray [1].SetActive (false);
			Spray [2].SetActive (false);
			Spray [3].SetActive (false);
			Spray [4].SetActive (false);
			Spray [5].SetActive (false);
		}
	}
}
