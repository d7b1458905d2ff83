/*
 * While the mouse holds this object, it follows the cursor in the z = 0 plane with On_Off shown.
 * On release, OnMouseUp raises checkPos, and the next Update hides On_Off and puts Object at local
 * (a, b, 0) with no rotation.
 */
using UnityEngine;

public class Drag_TransformElectricWires : MonoBehaviour {
	public static bool dragging;
	public float a;
	public float b;
	float distance;
	public GameObject On_Off;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;//set main camera from the inspector
	public Camera mainObject;//set the perspective camera from the inspector
	void Start() {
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

		// The distance is kept so that Update samples the cursor ray at the depth where the object
		// was grabbed.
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
			On_Off.SetActive(true);
			Vector3 ObjectPos;
			ObjectPos = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
			transform.position = new Vector3(ObjectPos.x,ObjectPos.y, 0);
		}
		else if(checkPos)
		{
			On_Off.SetActive(false);
			
			Object.transform.localPosition = new Vector3(a,b,0);
			Object.localEulerAngles = new Vector3(0,0,0);
			
			checkPos = false;
		}
		
	}
}
