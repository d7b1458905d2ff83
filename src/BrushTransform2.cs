/*
 * The object follows the mouse while pressed, and on release a separate Object transform snaps to
 * one of three preset local positions. It uses its own static flags, separate from the first brush
 * script. OnMouseDown records the camera distance and sets dragging, and Update moves the object
 * under the cursor with Glow and Particle hidden. OnMouseUp sets checkPos, and the next Update
 * restores the effects, signals ClickSound, plays "IN", places Object and clears checkPos. Unlike
 * the first brush script, Object's rotation is left unchanged.
 */
using UnityEngine;

public class BrushTransform2 : MonoBehaviour
{

    public GameObject Glow;
    public static bool dragging = false;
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
    void Start()
    {
        Particle.SetActive(true);
        Glow.SetActive(true);
        dragging = false;
        // Start makes Brush0 the default target. Because the flags are static, every instance
        // resets the shared choice.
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
        // The depth is taken once per press, so the object moves at a constant distance along the
        // cursor ray.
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
    void Update()
    {
        if (dragging)
        {
            Glow.SetActive(false);
            Particle.SetActive(false);
            Vector3 rayPoint = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
            // Only x and y come from the ray point. Z is pinned to 0.
            transform.position = new Vector3(rayPoint.x, rayPoint.y, 0);

        }
        else if (checkPos)
        {
            Particle.SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound = true;

            // The animation starts in the same frame, before Object is moved.
            ObjectAnim.GetComponent<Animation>().Play("IN");
            // These are independent ifs, so the last true flag decides the position. For example,
            // Brush1 and Brush2 both set gives (2.715, -1.424).
            if (CheckPos_Brush0)
            {
                Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
            }
            if (CheckPos_Brush1)
            {
               
				Object.transform.localPosition = new Vector3 (0.5100098f, -1.044006f, 0f);
            }
            if (CheckPos_Brush2)
            {
                Object.transform.localPosition = new Vector3(2.715027f, -1.424011f, 0f);
            }

            checkPos = false;
        }

    }
}
