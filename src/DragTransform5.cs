/*
 * Drags this object and snaps Object back to local (7.391, -4.30, 0) on release, like the other
 * drag scripts. Each frame it also polls the PlayerPrefs key "PaintCounter". At 3 or more it arms
 * Check_Paint and deletes the key. The next release then schedules t2 for one second later. t2
 * shows the paint panels, hides the grey design panel and deactivates ObjectAnim.
 */
using UnityEngine;

public class DragTransform5 : MonoBehaviour {
	public GameObject NonClickable;
	public GameObject PaintDesign_Pannel;
	public GameObject PaintDesign_Pannel_W;
	public GameObject PaintDesign_Pannel_Grey;
	public GameObject Paint_Pannel_G;
	public GameObject Paint_Pannel_Grey;
	public GameObject Glow;
	public static bool dragging;
	float distance;
	bool Check_Paint;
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
		Check_Paint = false;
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
	
	public void OnMouseUp() {
		checkPos = true;
		dragging = false;
		// Check_Paint is cleared at once, so each time the counter reaches the threshold only one
		// t2 call is queued.
		if (Check_Paint) 
		{
			Invoke("t2",1.0f);
			Check_Paint = false;
		}
	}
	void t2()
	{
		NonClickable.SetActive(true);
		PaintDesign_Pannel.SetActive(true);
		PaintDesign_Pannel_W.SetActive(true);
		PaintDesign_Pannel_Grey.SetActive(false);
		Paint_Pannel_G.SetActive(true);
		Paint_Pannel_Grey.SetActive(true);
		ObjectAnim.SetActive(false);
	}
	
	void Update () {
		
		// PlayerPrefs.GetInt returns 0 for a missing key. For example, a stored 3 arms Check_Paint
		// and the key is deleted, so from the next frame the read gives 0 and the check stays
		// false until the counter is written again.
		if (PlayerPrefs.GetInt("PaintCounter") >= 3) 
		{
			Check_Paint = true;
			PlayerPrefs.DeleteKey("PaintCounter");
		}
		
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
			
			Object.transform.localPosition = new Vector3(7.391f,-4.30f,0);
			Object.localEulerAngles = new Vector3(0,0,0);
			
			checkPos = false;
		}
		
	}
}
