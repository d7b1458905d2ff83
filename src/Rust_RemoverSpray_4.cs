/*
 * Runs the final rust-spray step when an object tagged Spray1 enters this trigger. It animates
 * SprayLevel, shows Spray4, hides SprayTransform1 and disables its own collider so that the step
 * fires once. The particle appears after half a second. After two seconds, t1 hides the spray
 * effects and swaps panel visibility to open Wrench_Pannel.
 */
using UnityEngine;

public class Rust_RemoverSpray_4 : MonoBehaviour {
	public GameObject SprayLevel, G,GrayPannel_RustSpray, W,GrayPannel_RustWrench, SprayTransform1;
	public GameObject Particle;
	public GameObject Spray4,ArrowF,Wrench_Pannel,NONClickable;

	// Use this for initialization
	void Start () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Spray1") {
			SprayLevel.GetComponent<Animator> ().enabled = true;
			SprayTransform1.SetActive (false);
			Spray4.SetActive (true);
			ArrowF.SetActive (false);
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2);
			Invoke ("t2", 0.5f);
		}
	}
	/// <summary>
	/// Unlike the earlier steps, this sets no SprayTransform flags and does not reshow
	/// SprayTransform1, so the spray tool stays hidden afterwards.
	/// </summary>
	void t1() {
		SprayLevel.SetActive (false);
		SprayLevel.GetComponent<Animator> ().enabled = false;
		G.SetActive (true);
		GrayPannel_RustSpray.SetActive (true);
		W.SetActive (true);
		GrayPannel_RustWrench.SetActive (false);
		NONClickable.SetActive (true);
		Spray4.SetActive (false);
		GetComponent<Animator> ().enabled = false;
		Wrench_Pannel.SetActive (true);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
