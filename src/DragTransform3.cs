/*
 * Drags this object with the mouse and snaps Object back to a fixed local spot on release, as the
 * other drag scripts do. It also switches the BoxCollider2D on P1, P2 and P3: on in every dragging
 * frame, off in the single frame that handles the release. CheckWaterSponge is cleared in Start
 * and set to true only from outside this class. If it is true on release, t2 runs one second later
 * to swap the sponge panels and hide SpongTransform.
 */
using UnityEngine;

public class DragTransform3 : MonoBehaviour {
	public GameObject P3;
	public GameObject P2;
	public GameObject P1;
	public GameObject SpongTransform;
	public GameObject SpongBig_Pannel_S;
	public GameObject Spong_G;
	public GameObject Spong_G_Pannel;
	public GameObject SpongBig_W;
	public GameObject SpongBig_Pannel_G;
	public GameObject Non_Clickable;
	public static bool CheckWaterSponge;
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
		CheckWaterSponge = false;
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

		// This class never resets CheckWaterSponge, so every release while it is true queues
		// another t2 call.
		if (CheckWaterSponge) 
		{
			Invoke("t2",1.0f);
		}
	}
	
	void t2()
	{
		SpongBig_Pannel_S.SetActive(true);
		Spong_G.SetActive(true);
		Spong_G_Pannel.SetActive(true);
		SpongBig_W.SetActive(true);
		SpongBig_Pannel_G.SetActive(false);
		Non_Clickable.SetActive(true);
		SpongTransform.SetActive(false);
	}
	
	void Update () {
		if (dragging)
		{
			Glow.SetActive (false);
			Particle.SetActive (false);
			
			// These colliders are enabled only during a drag and disabled again on release, so
			// they take part in 2D physics contacts only while the object is being moved.
			P3.GetComponent<BoxCollider2D>().enabled = true;
			P2.GetComponent<BoxCollider2D>().enabled = true;
			P1.GetComponent<BoxCollider2D>().enabled = true;
			
			Vector3 ObjectPos;
			ObjectPos = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
			transform.position = new Vector3(ObjectPos.x,ObjectPos.y, 0);
		}
		else if(checkPos)
		{
			P3.GetComponent<BoxCollider2D>().enabled = false;
			P2.GetComponent<BoxCollider2D>().enabled = false;
			P1.GetComponent<BoxCollider2D>().enabled = false;
			
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			
			Object.transform.localPosition = new Vector3(8.16f,-4.30f,0);
			Object.localEulerAngles = new Vector3(0,0,0);
			
			checkPos = false;
		}
		
	}
}
