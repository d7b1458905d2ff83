/*
 * Lets the player drag a screw object with the mouse and then snaps a target transform to one of
 * four stored positions. OnMouseDown records the camera distance and starts dragging; Update then
 * moves this object along the pointer's ray until OnMouseUp raises checkPos. On the next
 * non-dragging frame, Update restores the glow and particles, plays "IN", picks a position from
 * the static CheckPos_ElectricalScrew flags and clears checkPos. All flags are static, so every
 * instance and other scripts share them.
 */
using UnityEngine;

public class ElectricalScrewTransform : MonoBehaviour
{
    public GameObject Glow;
    public static bool CheckPos_ElectricalScrew0;
    public static bool CheckPos_ElectricalScrew1;
    public static bool CheckPos_ElectricalScrew2;
    public static bool CheckPos_ElectricalScrew3;
    public static bool dragging;
    public GameObject Particle;
    public GameObject ObjectAnim;
    public Transform Object;
    float distance;
    /// <summary>
    /// Static and set true from outside too (ElectricalPoint3_3's completion), which triggers the
    /// same snap step in the next Update.
    /// </summary>
    public static bool checkPos;
    public Transform mainCam;
    public Camera mainObject;


    void Start()
    {
        Particle.SetActive(true);
        Glow.SetActive(true);
        dragging = false;
        // Only the first screw state is armed at start; other code is expected to move the true
        // flag along.
        CheckPos_ElectricalScrew0 = true;
        CheckPos_ElectricalScrew1 = false;
        CheckPos_ElectricalScrew2 = false;
        CheckPos_ElectricalScrew3 = false;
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
        // Distance from mainCam's transform, kept so the dragged object stays at the same depth
        // along the ray while it moves.
        distance = Vector3.Distance(transform.position, mainCam.position);
        dragging = true;
        // Static sound flags on ClickSound.
        ClickSound.ObjectSound_Out = true;
    }
    public void OnMouseUp()
    {
        checkPos = true;
        dragging = false;
    }


    // Update is called once per frame
    void Update()
    {
        if (dragging)
        {
            Glow.SetActive(false);
            Particle.SetActive(false);
            // Rays are cast through mainObject, while the distance came from mainCam. Dragging
            // moves this transform, but the release step below moves Object.
            Vector3 rayPoint = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
            // z is forced to 0 to keep the object on the 2D plane.
            transform.position = new Vector3(rayPoint.x, rayPoint.y,0);
        }
        else if (checkPos)
        {
            Particle.SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound = true;
            ObjectAnim.GetComponent<Animation>().Play("IN");
            // These are separate ifs, not else-ifs, so if several flags are true the last matching
            // one wins; states 0 and 2 give the same position.
            if (CheckPos_ElectricalScrew0)
            {
                Object.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
            }
            if (CheckPos_ElectricalScrew1)
            {
                Object.transform.localPosition = new Vector3(1.289978f, -3.039001f, 0);
            }
            if (CheckPos_ElectricalScrew2)
            {
                Object.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
            }
            if (CheckPos_ElectricalScrew3)
            {
                Object.transform.localPosition = new Vector3(1.3859860f, -3.007996f, 0);
            }
            // Resets any rotation along with the snap.
            Object.localEulerAngles = new Vector3(0f, 0f, 0f);
            // Clearing the flag makes this a single snap per release rather than a per-frame one.
            checkPos = false;
        }
    }
}
