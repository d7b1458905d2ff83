/*
 * Lets the player drag an inflator with the mouse. While dragging, this object follows the cursor
 * in the z = 0 plane with the Inflator pieces shown. After release, Update resets Object, plays
 * "IN" and shows the body pieces again. Completion depends on the static TyreR_Air_Check and
 * TyreL_Air_Check flags, which this class only reads. When both are true, Check_LC becomes true,
 * and a release then schedules t2. t2 turns off both tyre timers and tyre objects, hides
 * InflatorTransform and shows the grey inflator, the panel and the jack-down button.
 */
using UnityEngine;
public class CarInflatorTransform : MonoBehaviour {

    public GameObject InflatorGrey,PointStop2, JackDownButton, DisplayPannel, Inflator_LeftTyre, Inflator_RightTyre, Inflator_LeftSound, Inflator_RightSound,G ,Glow, InflatorTransform;
    public static bool TyreR_Air_Check,TyreL_Air_Check;
    public GameObject Particle, ObjectAnim;
    public Transform Object;

    public static bool checkPos;
    public Transform mainCam;
    public Camera mainObject;
    public static bool dragging;
    /// <summary>
    /// The camera-to-object distance measured at press time, used as the depth along the mouse ray
    /// while dragging.
    /// </summary>
    float distance;
    public GameObject[] InflatorBody;
    public GameObject[] Inflator;
    bool Check_LC;
    public static bool InflatorOFF;
    void Start ()
    {
        Check_LC = false;
        dragging = false;
    }

    void OnMouseEnter()
    {
    }

    void OnMouseExit()
    {
    }

    void t1()
    {
       
    }

    void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, mainCam.position);
        dragging = true;
        ClickSound.ObjectSound_Out = true;
    }

    void OnMouseUp()
    {
        // One-shot request for the reset branch in Update, which clears it after a single run.
        checkPos = true;
        dragging = false;
        if (Check_LC == true)
        {
            // t2 runs one second after release, by which point Update has already run the reset
            // branch.
            Invoke("t2", 1);
        }


    }

    void t2()
    {
        InflatorGrey.SetActive(true);
        DisplayPannel.SetActive(true);
        JackDownButton.SetActive(true);
        G.SetActive(true);
        InflatorTransform.SetActive(false);
        // Stays true until Update sees either tyre flag false again.
        InflatorOFF = true;
        Inflator_LeftTyre.GetComponent<CarTyreTimerL>().enabled = false;
        Inflator_RightTyre.GetComponent<CarTyreTimerR>().enabled = false;
        Inflator_LeftTyre.SetActive(false);
        Inflator_RightTyre.SetActive(false);
    }


    void Update()
    {
        if (TyreR_Air_Check == true && TyreL_Air_Check == true)
        {
            Check_LC = true;
        }

        // Any state short of both tyres being done clears Check_LC and InflatorOFF, so a release
        // does not schedule t2.
        if (TyreR_Air_Check == false && TyreL_Air_Check == true)
        {
            Check_LC = false;
            InflatorOFF = false;
        }

        if (TyreR_Air_Check == true && TyreL_Air_Check == false)
        {
            Check_LC = false;
            InflatorOFF = false;
        }

        if (TyreR_Air_Check == false && TyreL_Air_Check == false)
        {
            Check_LC = false;
            InflatorOFF = false;
        }

        if (dragging)
        {
            PointStop2.SetActive(true);
            Glow.SetActive(false);
            Particle.SetActive(false);
            Inflator[0].SetActive(true);
            Inflator[1].SetActive(true);
            Inflator[2].SetActive(true);
            Inflator[3].SetActive(true);
            Inflator[4].SetActive(true);
            Inflator[5].SetActive(true);
            InflatorBody[0].SetActive(false);
            InflatorBody[1].SetActive(false);
            InflatorBody[2].SetActive(false);
            InflatorBody[3].SetActive(false);
            InflatorBody[4].SetActive(false);
            InflatorBody[5].SetActive(false);
            // GetPoint(distance) takes the point on the mouse ray at the press-time distance.
            // Forcing z to 0 then keeps the movement to x and y only.
            Vector3 rayPoint = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
            transform.position = new Vector3(rayPoint.x, rayPoint.y, 0);
        }
        else if(checkPos)
        {
            Inflator[0].SetActive(false);
            Inflator[1].SetActive(false);
            Inflator[2].SetActive(false);
            Inflator[3].SetActive(false);
            Inflator[4].SetActive(false);
            Inflator[5].SetActive(false);
            InflatorBody[0].SetActive(true);
            InflatorBody[1].SetActive(true);
            InflatorBody[2].SetActive(true);
            InflatorBody[3].SetActive(true);
            InflatorBody[4].SetActive(true);
            InflatorBody[5].SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound = true;
            Particle.SetActive(true);
            ObjectAnim.GetComponent<Animation>().Play("IN");
            // A fixed local position and zero rotation put Object back after every release.
            Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
            Object.localEulerAngles = new Vector3(0, 0, 0);
            checkPos = false;
        }

    }
}
