/*
 * Runs the next brush step when an object tagged Brush2 enters this trigger. It hides
 * BrushTransform, plays the animation and disables its own collider so that the step fires once.
 * The particle appears after half a second. After 2.5 seconds, t1 enables BrushCollider, sets
 * BrushTransform2's flags to position 2 with a check requested, places BT and shows BrushTransform
 * again.
 */
using UnityEngine;

public class S_Brush2 : MonoBehaviour {
	public GameObject Particle,BrushTransform;
	public Transform BT;
	public GameObject BrushCollider,ArrowF,ArrowS;

	// Use this for initialization
	void Start () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Brush2") {
			BrushTransform.SetActive (false);
			ArrowF.SetActive (false);
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2.5f);
			Invoke ("t2", 0.5f);
		}
	}
	void t1() {
		BrushCollider.GetComponent<BoxCollider2D> ().enabled = true;
		BrushTransform2.checkPos = true;
		BrushTransform2.dragging = false;
		// Only CheckPos_Brush2 is left true, so this step selects index 2.
		BrushTransform2.CheckPos_Brush0 = false;
		BrushTransform2.CheckPos_Brush1 = false;
		BrushTransform2.CheckPos_Brush2 = true;
		ArrowS.SetActive (true);
		BT.transform.localPosition = new Vector3 (2.715027f, -1.424011f, 0);
		GetComponent<Animator> ().enabled = false;
		BrushTransform.SetActive (true);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
