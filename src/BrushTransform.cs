/*
 * The player can drag this object with the mouse, and on release a separate Object transform snaps
 * to a fixed local position and plays "IN". OnMouseDown sets the static dragging flag, and Update
 * then follows the cursor while Glow and Particle are hidden. OnMouseUp sets checkPos, and the
 * next Update restores the effects, signals ClickSound, positions Object and clears checkPos.
 */
using UnityEngine;

public class BrushTransform : MonoBehaviour {

    public GameObject Glow;
	public static bool dragging = false;
    /// <summary>
    /// These are static and Start resets them to Brush0, so the last instance to start overrides
    /// any earlier choice.
    /// </summary>
    public static bool CheckPos_Brush0 = false;
    public static bool CheckPos_Brush1 = false;
    public static bool CheckPos_Brush2 = false;

	private float distance;
    public GameObject Particle, ObjectAnim;
    public Transform Object;
    public static bool checkPos = false;
    public Transform mainCam;
    public Camera mainObject;
    // Use this for initialization
    void Start () {
        Particle.SetActive(true);
        Glow.SetActive(true);
        dragging = false;
        CheckPos_Brush0 = true;
        CheckPos_Brush1 = false;
        CheckPos_Brush2 = false;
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
	public void OnMouseDown()
	{
		// The distance is measured once per press. It sets how far along the cursor ray the object
		// is placed while dragging.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;

	}
	public void OnMouseUp()
	{
        checkPos = true;
        dragging = false;
		
	}

	// Update is called once per frame
	void Update () {
		if (dragging) {
            Glow.SetActive(false);
			Particle.SetActive (false);
			Vector3 rayPoint = mainObject.ScreenPointToRay (Input.mousePosition).GetPoint (distance);
			// Z is forced to 0, so the object stays in the XY plane whatever the ray depth.
			transform.position = new Vector3 (rayPoint.x,rayPoint.y, 0);

		} 
		else if (checkPos) {
            Particle.SetActive(true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
            // These are separate ifs, not else-ifs. If Brush0 and Brush2 are both true, Object
            // ends at (2.8, 1.25).
            if (CheckPos_Brush0) {
                Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
            }
            if (CheckPos_Brush1) {
                Object.transform.localPosition = new Vector3(-0.7000122f, -0.8500061f, 0f);
            }
            if (CheckPos_Brush2) {
				Object.transform.localPosition = new Vector3 (2.799988f, 1.25f, 0f);
				
			}
           
			ObjectAnim.GetComponent<Animation> ().Play ("IN");
            Object.localEulerAngles = new Vector3(0f, 0f, 0f);
			checkPos = false;
		}
		
	}
}
