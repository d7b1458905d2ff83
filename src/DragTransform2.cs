/*
 * Works like the first drag script, following the cursor while the button is held and snapping
 * Object back with effects on release. It adds a delayed panel swap. CheckWaterFlush is cleared in
 * Start and is set to true only from outside this class. If it is true when the button is
 * released, t2 runs one second later, showing the sponge and flush panels and hiding
 * FlushTransform.
 */
using UnityEngine;

public class DragTransform2 : MonoBehaviour {
	public GameObject FlushTransform;
	public GameObject Spong_Pannel_S;
	public GameObject Flush_G;
	public GameObject Flush_G_Pannel;
	public GameObject Spong_W;
	public GameObject Spong_Pannel_G;
	public GameObject Non_Clickable;
	public static bool CheckWaterFlush;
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
		CheckWaterFlush = false;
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
		
		distance = Vector3.Distance(transform.position, mainCam.position);
		
		dragging = true;
		ClickSound.ObjectSound_Out = true;
		
	}
	
	public void OnMouseUp() 
	{
		checkPos = true;
		dragging = false;

		// Nothing in this class resets CheckWaterFlush after it is read. Each release while it
		// stays true schedules one more t2 call, one second out.
		if (CheckWaterFlush) 
		{
			Invoke("t2",1.0f);
		}
	}


	void t2()
	{
		Spong_Pannel_S.SetActive(true);
		Flush_G.SetActive(true);
		Flush_G_Pannel.SetActive(true);
		Spong_W.SetActive(true);
		Spong_Pannel_G.SetActive(false);
		Non_Clickable.SetActive(true);
		FlushTransform.SetActive(false);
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
			
			// The snap-back spot here is local (8.16, -4.30, 0), not the (7.391, -3.74, 0) used by
			// the first drag script.
			Object.transform.localPosition = new Vector3(8.16f,-4.30f,0);
			Object.localEulerAngles = new Vector3(0,0,0);
			
			checkPos = false;
		}
		
	}
}
