/*
 * Runs the final brush step when an object tagged Brush2 enters this trigger. It hides
 * Brush_Transform, plays the animation and disables its own collider so that the step fires once.
 * The particle appears after half a second. After 2.5 seconds, t1 stops the animation and swaps
 * panels to open Weld_Pannel.
 */
using UnityEngine;

public class S_Brush_F : MonoBehaviour {
	public GameObject G,GrayPannel_BrushSpray,Weld_W,WeldPannel_Grey;
	public GameObject Particle,ArrowF,Brush_Transform,Weld_Pannel;

	// Use this for initialization
	void Start () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Brush2") {
			Brush_Transform.SetActive (false);
			ArrowF.SetActive (false);
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2.5f);
			Invoke ("t2", 0.5f);
		}
	}
	/// <summary>
	/// This sets no BrushTransform2 flags and does not reshow Brush_Transform, so the brush stays
	/// hidden after this step.
	/// </summary>
	void t1() {
		Weld_Pannel.SetActive (true);
		G.SetActive (true);
		GrayPannel_BrushSpray.SetActive (true);
		GetComponent<Animator> ().enabled = false;
		Weld_W.SetActive (true);
		WeldPannel_Grey.SetActive (false);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
