/*
 * Drags this object with the mouse on the z = 0 plane and snaps Object back to local (7.391,
 * -3.74, 0) on release. It also swaps two sets of tower sprites. In every dragging frame the
 * renderers of Tower_U are hidden and those of Tower_D are shown. The release frame reverses this,
 * restores the glow and particles, and plays "IN" on ObjectAnim. dragging and checkPos are static,
 * so every instance of this class shares them.
 */
using UnityEngine;

public class DragTransform4 : MonoBehaviour {
	public GameObject[] Tower_U;
	public GameObject[] Tower_D;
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

			// Elements 0 through 5 are indexed directly. Each array needs at least six entries,
			// each with a SpriteRenderer, or Update throws on the first dragging frame. Entries
			// past index 5 are never touched.
			Tower_U[0].GetComponent<SpriteRenderer>().enabled = false;
			Tower_U[1].GetComponent<SpriteRenderer>().enabled = false;
			Tower_U[2].GetComponent<SpriteRenderer>().enabled = false;
			Tower_U[3].GetComponent<SpriteRenderer>().enabled = false;
			Tower_U[4].GetComponent<SpriteRenderer>().enabled = false;
			Tower_U[5].GetComponent<SpriteRenderer>().enabled = false;
			
			Tower_D[0].GetComponent<SpriteRenderer>().enabled = true;
			Tower_D[1].GetComponent<SpriteRenderer>().enabled = true;
			Tower_D[2].GetComponent<SpriteRenderer>().enabled = true;
			Tower_D[3].GetComponent<SpriteRenderer>().enabled = true;
			Tower_D[4].GetComponent<SpriteRenderer>().enabled = true;
			Tower_D[5].GetComponent<SpriteRenderer>().enabled = true;
			
			// Takes the point on the camera ray through the cursor at the saved grab distance,
			// then flattens z to 0. For example, with the camera at (0,0,-10) and the object at
			// the origin, distance is 10, and the centre ray gives (0,0,0). Off-centre rays stop
			// short of z = 0, which is why z is forced.
			Vector3 ObjectPos;
			ObjectPos = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
			transform.position = new Vector3(ObjectPos.x,ObjectPos.y, 0);
		}
		else if(checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;

			Tower_U[0].GetComponent<SpriteRenderer>().enabled = true;
			Tower_U[1].GetComponent<SpriteRenderer>().enabled = true;
			Tower_U[2].GetComponent<SpriteRenderer>().enabled = true;
			Tower_U[3].GetComponent<SpriteRenderer>().enabled = true;
			Tower_U[4].GetComponent<SpriteRenderer>().enabled = true;
			Tower_U[5].GetComponent<SpriteRenderer>().enabled = true;
			
			Tower_D[0].GetComponent<SpriteRenderer>().enabled = false;
			Tower_D[1].GetComponent<SpriteRenderer>().enabled = false;
			Tower_D[2].GetComponent<SpriteRenderer>().enabled = false;
			Tower_D[3].GetComponent<SpriteRenderer>().enabled = false;
			Tower_D[4].GetComponent<SpriteRenderer>().enabled = false;
			Tower_D[5].GetComponent<SpriteRenderer>().enabled = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			
			Object.transform.localPosition = new Vector3(7.391f,-3.74f,0);
			Object.localEulerAngles = new Vector3(0,0,0);
			
			checkPos = false;
		}
		
	}
}
