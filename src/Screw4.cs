/*
 * Runs the first screw step as a timed chain. When the tagged object enters this trigger, the
 * panel and screw animations start, then t1 runs after 1.55 s, BW_ one second later and BW_1 one
 * second after that, about 3.55 s in all. Along the way the screw is snapped to the Screw0 spot
 * and the screw sprites and covers are hidden. At the end Screw1End is armed, the Screw4End
 * component on this same object is enabled and this behaviour turns itself off.
 */
using UnityEngine;

public class Screw4 : MonoBehaviour {

    public GameObject Select_PannelAnim;
    public GameObject ScrewGrey_Pannel;
    public GameObject Hand_R;
    public GameObject Button_R_Button;

    public GameObject ScrewRight1;
    public GameObject ScrewRight2;
    public GameObject ScrewLeft1;
    public GameObject ScrewLeft2;

    public GameObject ScrewRightD1;
    public GameObject ScrewRightD2;
    public GameObject ScrewLeftD1;
    public GameObject ScrewLeftD2;

    public GameObject ScrewCover1;
    public GameObject ScrewCover2;
    public GameObject BW;

    public GameObject Arrow4;
    public GameObject Screw_Transform;
    public GameObject Screw_Anim;
    public GameObject Screw_Object;

    /// <summary>
    /// Gate for the trigger, set in Start and cleared in BW_1.
    /// </summary>
    bool Check;
    // Use this for initialization
    void Start () {
        Check = true;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Mannual_Screw" && Check)
        {
            Select_PannelAnim.GetComponent<Animator>().enabled = true;
            ScrewGrey_Pannel.SetActive(true);
            Arrow4.SetActive(false);
            GetComponent<PolygonCollider2D>().enabled = false;
            Screw_Transform.SetActive(false);
            Screw_Anim.GetComponent<Animator>().enabled = true;
            Invoke("t1", 1.55f);
        }
    }
    private void t1()
    {
        ScrewTransform.checkPos = true;
        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = true;

        // The drag object stays hidden after this, since nothing in this class shows it again.
        Screw_Transform.SetActive(false);
        // Makes Screw0 the snap target for ScrewTransform. Only flags 0 to 3 are reset here.
        ScrewTransform.CheckPos_Screw0 = true;
        ScrewTransform.CheckPos_Screw1 = false;
        ScrewTransform.CheckPos_Screw2 = false;
        ScrewTransform.CheckPos_Screw3 = false;
        Screw_Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0.0f);
        Screw_Anim.GetComponent<Animator>().enabled = false;
        BW.SetActive(true);
        Invoke("BW_", 1f);
    }
    /// <summary>
    /// Runs one second after t1 while BW is shown.
    /// </summary>
    void BW_()
    {
        Hand_R.SetActive(true);
        Button_R_Button.SetActive(true);
        ScrewRightD1.GetComponent<SpriteRenderer>().enabled = false;
        ScrewRightD2.GetComponent<SpriteRenderer>().enabled = false;
        ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = false;
        ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = false;

        ScrewRight1.GetComponent<SpriteRenderer>().enabled = false;
        ScrewRight2.GetComponent<SpriteRenderer>().enabled = false;
        ScrewLeft1.GetComponent<SpriteRenderer>().enabled = false;
        ScrewLeft2.GetComponent<SpriteRenderer>().enabled = false;

        ScrewCover1.SetActive(false);
        ScrewCover2.SetActive(false);
        Invoke("BW_1", 1f);
    }
    void BW_1()
    {
        Screw1End.Active = true;
        GetComponent<Screw4End>().enabled = true;
        BW.SetActive(false);
        GetComponent<Screw4>().enabled = false;
        // Trigger messages still reach a disabled behaviour, so clearing Check is what stops this
        // handler from running again.
        Check = false;
    }
}
