using UnityEngine;

/// <summary>
/// Lets the player drag the rust-remover spray with the mouse and snaps it back to its current home
/// spot on release. Rust_RemoverSpray, Rust_RemoverSpray2 and Rust_RemoverSpray3 move the home by
/// switching the CheckPos_Spray flags.
/// </summary>
public class SprayTransform : MonoBehaviour {
	public GameObject Glow;
	public static bool dragging;
	public static bool CheckPos_Spray0,CheckPos_Spray1,CheckPos_Spray2,CheckPos_Spray3;
	float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;

	// Use this for initialization
	void Start () {
		// Starting at home spot 0 with glow and particle on.
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_Spray0 = true;
		CheckPos_Spray1 = false;
		CheckPos_Spray2 = false;
		CheckPos_Spray3 = false;
	}
	public void OnMouseDown() {
		// Keeps the distance from the camera at press time so the ray point during dragging stays
		// on the same depth.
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
			// z is forced to 0 so the tool stays on the 2D plane whatever the ray depth is.
			transform.position = new Vector3 (actualPos.x, actualPos.y, 0);
		} else if (checkPos == true) {
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation> ().Play ("IN");
			if (CheckPos_Spray0 == true) {
				Object.transform.localPosition = new Vector3 (7.391f, -3.74f, 0);
			}
			if (CheckPos_Spray1 == true) {
				Object.transform.localPosition = new Vector3 (-1.030029f, 1.109985f, 0);
			}
			if (CheckPos_Spray2 == true) {
				Object.transform.localPosition = new Vector3 (6f, 1.109985f, 0);
			}
			if (CheckPos_Spray3 == true) {
				Object.transform.localPosition = new Vector3 (-0.5f, -1.820007f, 0);
			}
			Object.localEulerAngles = new Vector3(0f,0f,0f);
			// Cleared so the snap-back and sound happen once per release.
			checkPos = false;
		}
	}
}
