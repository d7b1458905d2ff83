using UnityEngine;

public class Screw2End : MonoBehaviour {

    public static bool Active;

    public GameObject Screw3End_Script;

    public GameObject Arrow1;

    public GameObject Arrow2;
    public GameObject Screw_Transform;
    public GameObject Screw_Anim;
    public GameObject Screw_Object;
    public GameObject Screw_P_Collider2D;

    void Start () {
		
	}
		
	void Update () {
		
	}
	/// <summary>
	/// Fires only after Active is set, when the tool tagged "Mannual_Screw" enters. It makes slot 5
	/// the tool's return point.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "Mannual_Screw" && Active) {
            // Clear every slot flag first so that only slot 5 decides where ScrewTransform snaps
            // the tool.
            ScrewTransform.CheckPos_Screw0 = false;
            ScrewTransform.CheckPos_Screw1 = false;
            ScrewTransform.CheckPos_Screw2 = false;
            ScrewTransform.CheckPos_Screw3 = false;
            ScrewTransform.CheckPos_Screw4 = false;
            ScrewTransform.CheckPos_Screw6 = false;


            ScrewTransform.CheckPos_Screw5 = true;
            Screw_Object.transform.localPosition = new Vector3 (5.534973f, -2.809998f, 0.0f);


            Screw3End.Active = true;
            // The collider is turned off so that touching again during the 1.55 s animation cannot
            // restart it.
            GetComponent<PolygonCollider2D> ().enabled = false;

            Arrow1.SetActive(false);
            Screw_Transform.SetActive(false);
            Screw_Anim.GetComponent<Animator>().enabled = true;

            Invoke ("t1", 1.55f);
		}
	}
	private void t1(){
        Screw3End_Script.GetComponent<Screw3End> ().enabled = true;
        Screw_P_Collider2D.GetComponent<PolygonCollider2D>().enabled = true;

        Arrow2.SetActive(true);
		ScrewTransform.dragging = false;
		ScrewTransform.checkPos = true;

        Screw_Transform.SetActive(true);
		Screw_Anim.GetComponent<Animator>().enabled = false;
    }
}
