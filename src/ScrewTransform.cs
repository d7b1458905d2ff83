/*
 * Makes this object draggable with the mouse and snaps Object to a fixed spot when the drag ends.
 * OnMouseDown sets the static dragging flag and Update follows the cursor while it is set.
 * OnMouseUp sets checkPos, so the next Update restores the glow and particle, plays the "IN"
 * animation and places Object by the CheckPos_Screw flags. These static flags, dragging and
 * checkPos are shared with the screw step classes, which set them to choose the snap spot.
 */
using UnityEngine;

public class ScrewTransform : MonoBehaviour {
    /// <summary>
    /// Update applies each true flag in order, so if several are true the last one, up to Screw6,
    /// decides the position.
    /// </summary>
    public static bool CheckPos_Screw0;
    public static bool CheckPos_Screw1;
    public static bool CheckPos_Screw2;
    public static bool CheckPos_Screw3;
    public static bool CheckPos_Screw4;
    public static bool CheckPos_Screw5;
    public static bool CheckPos_Screw6;

    public GameObject Glow;

    public static bool dragging;
	private float distance;

    public GameObject Particle;
    public GameObject ObjectAnim;
    public Transform Object;

    public static bool checkPos;

    public Transform mainCam;
    public Camera mainObject;
    // Use this for initialization
    void Start () {
        Particle.SetActive(true);
        Glow.SetActive(true);
        dragging = false;

        CheckPos_Screw0 = true;
        CheckPos_Screw1 = false;
        CheckPos_Screw2 = false;
        CheckPos_Screw3 = false;
        CheckPos_Screw4 = false;
        CheckPos_Screw5 = false;
        CheckPos_Screw6 = false;
        Invoke("t1", 1f);
    }
    void t1()
    {
    }
	void OnMouseEnter()
	{
	}
	void OnMouseExit()
	{
	}

	public void OnMouseDown(){
		// Kept so the drag plane stays at the distance the object had from the camera when it was
		// pressed.
		distance = Vector3.Distance (transform.position, mainCam.position);
		dragging = true;
        ClickSound.ObjectSound_Out = true;
	}
    public void OnMouseUp()
    {
        checkPos = true;
        dragging = false;
    }
    void Update () {
        
        if (dragging == true) {
            Glow.SetActive(false);
            Particle.SetActive(false);

            Vector3 rayPoint = mainObject.ScreenPointToRay (Input.mousePosition).GetPoint(distance);
			// Dragging moves this object's own transform with z forced to 0. The snap below writes
			// Object's local position instead.
			transform.position = new Vector3(rayPoint.x,rayPoint.y,0.0f);
		}
        else if(checkPos)
        {
            Particle.SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound = true;
            ObjectAnim.GetComponent<Animation>().Play("IN");

            if (CheckPos_Screw0)
            {
                Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0.0f);

            }
            if (CheckPos_Screw1)
            {
                Object.transform.localPosition = new Vector3(4.468994f, -1.972992f, 0.0f);
            }
            if (CheckPos_Screw2)
            {
                Object.transform.localPosition = new Vector3(5.534973f, -2.588013f, 0.0f);
            }
            if (CheckPos_Screw3)
            {
                Object.transform.localPosition = new Vector3(0.3200073f, -1.98999f, 0.0f);
            }
            if (CheckPos_Screw4)
            {
                Object.transform.localPosition = new Vector3(4.468994f, -2.170013f, 0.0f);
            }
            if (CheckPos_Screw5)
            {
                Object.transform.localPosition = new Vector3(5.534973f, -2.809998f, 0.0f);
            }
            if (CheckPos_Screw6)
            {
                Object.transform.localPosition = new Vector3(0.3200073f, -2.173004f, 0.0f);
            }
            Object.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            // Clearing the flag makes the snap run once per release.
            checkPos = false;
        }
	}
}
