/*
 * Runs the third rust-spray step when an object tagged Spray1 enters this trigger. It animates
 * SprayLevel, swaps SprayTransform1 for Spray1 and disables its own collider so that the step
 * fires once. The particle appears after half a second. After two seconds, t1 stops both
 * animators, enables RustCollider, sets SprayTransform's flags to position 3 with a check
 * requested, places ST and shows SprayTransform1 again.
 */
using UnityEngine;

public class Rust_RemoverSpray3 : MonoBehaviour {
	public GameObject SprayLevel,Particle, SprayTransform1;
	public Transform ST;
	public GameObject Spray1,RustCollider,ArrowF,ArrowS;

	// Use this for initialization
	void Start () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Spray1") {
			SprayLevel.GetComponent<Animator> ().enabled = true;
			SprayTransform1.SetActive (false);
			Spray1.SetActive (true);
			ArrowF.SetActive (false);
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
		SprayTransform.dragging = false;
		SprayTransform.checkPos = true;
		ArrowS.SetActive (true);
		// Only CheckPos_Spray3 stays true, so this step selects index 3.
		SprayTransform.CheckPos_Spray0 = false;
		SprayTransform.CheckPos_Spray1 = false;
		SprayTransform.CheckPos_Spray2 = false;
		SprayTransform.CheckPos_Spray3 = true;
		ST.transform.localPosition = new Vector3 (-0.5f, -1.820007f, 0);
		GetComponent<Animator> ().enabled = false;
		SprayTransform1.SetActive (true);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
