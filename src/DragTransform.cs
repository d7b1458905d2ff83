/*
 * Lets the player drag this object with the mouse on the z = 0 plane, then returns the Object
 * transform to a fixed local spot once the button is released. OnMouseDown and OnMouseUp only set
 * the static dragging and checkPos flags. Update reads those flags each frame: it follows the
 * cursor while dragging, and after release it restores the glow and particle effects a single
 * time.
 */
using UnityEngine;

public class DragTransform : MonoBehaviour {
	public GameObject Glow;
	public static bool dragging;
	float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;

	public static bool checkPos;
	public Transform mainCam;//set main camera from the inspector
	public Camera mainObject;//set the perspective camera from the inspector
	void Start() {
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		Invoke ("t1", 1.0f);
	}
	void t1() {
	}
	void OnMouseEnter() {

	}
	void OnMouseExit() {

	}
	public void OnMouseDown() {
		
		// Taken once per press, so that every later frame samples the cursor ray at the depth the
		// object started from.
		distance = Vector3.Distance(transform.position, mainCam.position);

		dragging = true;
		ClickSound.ObjectSound_Out = true;
		
	}
	
	public void OnMouseUp() {
		checkPos = true;
		dragging = false;
	}
	
	void Update () {
		if (dragging)
		{
            Glow.SetActive (false);
			Particle.SetActive (false);
			Vector3 ObjectPos;
			ObjectPos = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
			transform.position = new Vector3(ObjectPos.x,ObjectPos.y, 0);
		}
		else if(checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			
			Object.transform.localPosition = new Vector3(7.391f,-3.74f,0);
			Object.localEulerAngles = new Vector3(0,0,0);

			checkPos = false;
		}

	}
}
