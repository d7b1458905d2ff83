/*
 * Runs the first rust-spray step when an object tagged Spray1 enters this trigger. It shows and
 * animates SprayLevel, swaps SprayTransform1 for Spray1 and disables its own collider so that the
 * step fires once. The particle appears half a second later. After two seconds, t1 re-enables
 * RustCollider, sets SprayTransform's static flags to position 1 with a position check requested,
 * places ST and shows SprayTransform1 again.
 */
using UnityEngine;

public class Rust_RemoverSpray : MonoBehaviour {
	public GameObject SprayLevel, Particle, SprayTransform1;
	public Transform ST;
	public GameObject Spray1,RustCollider,ArrowF,ArrowS;

	// Use this for initialization
	void Start () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Spray1") {
			SprayLevel.SetActive (true);
			SprayLevel.GetComponent<Animator> ().enabled = true;
			SprayTransform1.SetActive (false);
			Spray1.SetActive (true);
			ArrowF.SetActive (false);
			// Without this, every new entry would schedule t1 and t2 again.
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2);
			Invoke ("t2", 0.5f);
		}
	}
	void t1() {
		SprayLevel.GetComponent<Animator> ().enabled = false;
		RustCollider.GetComponent<BoxCollider2D> ().enabled = true;
		Spray1.SetActive (false);
		// Exactly one CheckPos_Spray flag is left true, and it selects index 1.
		SprayTransform.CheckPos_Spray0 = false;
		SprayTransform.CheckPos_Spray1 = true;
		SprayTransform.CheckPos_Spray2 = false;
		SprayTransform.CheckPos_Spray3 = false;
		SprayTransform.dragging = false;
		SprayTransform.checkPos = true;
		ArrowS.SetActive (true);
		ST.transform.localPosition = new Vector3 (-1.030029f, 1.109985f, 0);
		GetComponent<Animator> ().enabled = false;
		SprayTransform1.SetActive (true);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
