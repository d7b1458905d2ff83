/*
 * Runs a brush step when an object tagged Brush2 enters this trigger. It hides BrushTransform,
 * plays this object's animation and disables its own collider so that the step fires once. The
 * particle appears after half a second. After 2.5 seconds, t1 enables BrushCollider, sets
 * BrushTransform2's static flags to position 1 with a check requested, places BT and shows
 * BrushTransform again.
 */
using UnityEngine;

public class S_Brush : MonoBehaviour {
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
		// Only CheckPos_Brush1 is left true, so this step selects index 1.
		BrushTransform2.CheckPos_Brush0 = false;
		BrushTransform2.CheckPos_Brush1 = true;
		BrushTransform2.CheckPos_Brush2 = false;
		ArrowS.SetActive (true);
		BT.transform.localPosition = new Vector3 (0.5100098f, -1.044006f, 0);
		GetComponent<Animator> ().enabled = false;
		BrushTransform.SetActive (true);
	}
	void t2() {
		Particle.SetActive (true);
	}
}
