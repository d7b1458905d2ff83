/*
 * Lets the player drag a rust tool with the mouse and snaps a target object back into place on
 * release. OnMouseDown stores the camera distance and starts the drag. Update then moves this
 * object along the mouse ray, flattened to z = 0, and hides the glow and particle. After
 * OnMouseUp, Update plays the IN animation, moves Object to the local position picked by the
 * CheckPos_Rust flags, zeroes its rotation and clears checkPos.
 */
using UnityEngine;

public class RustTransform : MonoBehaviour {
	public GameObject Glow;
	public static bool dragging;
	public static bool CheckPos_Rust0,CheckPos_Rust1,CheckPos_Rust2;
	float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;

	// Use this for initialization
	void Start () {
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_Rust0 = true;
		CheckPos_Rust1 = false;
		CheckPos_Rust2 = false;
		Invoke ("t1", 1);
	}
	void t1() {
	}
	void OnMouseEnter() {
	}
	void OnMouseExit() {
	}
	public void OnMouseDown() {
		// Taking the ray point at this fixed distance keeps the dragged object at its original
		// depth before z is flattened.
		distance = Vector3.Distance (transform.position, mainCam.position);
		dragging = true; 
		ClickSound.ObjectSound_Out = true;
	}
	public void OnMouseUp() {
		checkPos = true;
		dragging = false;
	}

	// Update is called once per frame
	void Update () {
		if (dragging == true) {
			Glow.SetActive (false);
			Particle.SetActive (false);
			var rayPos = mainObject.ScreenPointToRay (Input.mousePosition);
			var actualPos = rayPos.GetPoint (distance);
			transform.position = new Vector3 (actualPos.x, actualPos.y, 0);
		} else if (checkPos == true) {
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation> ().Play ("IN");
			// The flags are tested independently, so if more than one is true the last match wins.
			// Start leaves only CheckPos_Rust0 true.
			if (CheckPos_Rust0 == true) {
				Object.transform.localPosition = new Vector3 (7.391f, -3.74f, 0);
			}
			if (CheckPos_Rust1 == true) {
				Object.transform.localPosition = new Vector3 (0.4099731f, 0.6099854f, 0f);
			}
			if (CheckPos_Rust2 == true) {
				Object.transform.localPosition = new Vector3 (5.559998f, 0.5799866f, 0);
			}
			Object.localEulerAngles = new Vector3(0f,0f,0f);
			checkPos = false;
		}
	}
}
