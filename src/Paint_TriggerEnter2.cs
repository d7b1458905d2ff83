/*
 * Enables this Animator and six Spray objects while a "Paint"-tagged collider stays in the
 * trigger, and disables them on exit. The first overlap after Start adds one to PaintCounter in
 * PlayerPrefs.
 */
using UnityEngine;

public class Paint_TriggerEnter2 : MonoBehaviour {

	public GameObject[] Spray;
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

			// The flag turns the per-physics-step stay callback into a single increment until
			// Start sets it again.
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
