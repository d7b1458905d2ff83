/*
 * Lets the player drag this object with the mouse on the z = 0 plane, hiding its glow and particle
 * effects while it is held. On release, Update restores the effects, plays sound and the IN
 * animation on ObjectAnim, and moves Object to a preset local position chosen by the static
 * CheckPos_Hammer flags. Start selects the first preset.
 */
using UnityEngine;

public class HammerTransform : MonoBehaviour
{
    /// <summary>
    /// These are static preset selectors checked one after another, so when several are true, the
    /// last true flag decides the position.
    /// </summary>
    public static bool CheckPos_Hammer0;
    public static bool CheckPos_Hammer1;
    public static bool CheckPos_Hammer2;
    public GameObject Glow;
    public static bool dragging;
    float distance;
    public GameObject Particle;
    public GameObject ObjectAnim;
    public Transform Object;
    /// <summary>
    /// Shared by all instances; the first Update that sees it handles the release and clears it.
    /// </summary>
    public static bool checkPos;
    public Transform mainCam;
    public Camera mainObject;
    // Start is called before the first frame update
    void Start()
    {
        Particle.SetActive(true);
        Glow.SetActive(true);
        dragging = false;
        CheckPos_Hammer0 = true;
        CheckPos_Hammer1 = false;
        CheckPos_Hammer2 = false;
        Invoke("t1", 1f);
    }
    void t1()
    {
    }
    private void OnMouseEnter()
    {
    }

    private void OnMouseExit()
    {
    }

    public void OnMouseDown()
    {

        // Stores the camera distance so the drag ray later samples a point at the same depth.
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
        
        if (dragging == true)
        {
            Glow.SetActive(false);
            Particle.SetActive(false);
            var ray = mainObject.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            // Z is forced to 0, keeping the object on the 2D plane whatever depth the ray reaches.
            transform.position = new Vector3(rayPoint.x, rayPoint.y, 0f);
        }

        else if(checkPos == true)
        {
            Particle.SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound = true;
            ObjectAnim.GetComponent<Animation>().Play("IN");
            if(CheckPos_Hammer0)
            {
                Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
            }
            if (CheckPos_Hammer1)
            {
                Object.transform.localPosition = new Vector3(1.469971f, -0.8399963f, 0f);
            }
            if (CheckPos_Hammer2)
            {
                Object.transform.localPosition = new Vector3(4.340027f, -2.480011f, 0f);
            }
            checkPos = false;
        }


    }

    
}
