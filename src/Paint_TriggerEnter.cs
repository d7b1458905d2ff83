/*
 * While a collider tagged "Paint" overlaps, enables this Animator and the six Spray objects, and
 * disables them when it leaves. PaintCounter in PlayerPrefs is incremented once until Start runs
 * again.
 */
using UnityEngine;

public class Paint_TriggerEnter : MonoBehaviour {

	public GameObject[] Spray;
	/// <summary>
	/// Static, so it is shared by every instance of this class.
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
