/*
 * Ends the screw sequence. Once Active is set, the tagged object entering this trigger hides the
 * arrow, disables this collider and plays the screw animation. 1.55 s later t1 shows the stars and
 * the end character and hides the menu, the score and the shown objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class Screw4End : MonoBehaviour {

    public static bool Active;

	public GameObject Stars;
	

	public GameObject ShowObjects;
	public GameObject MenuButton;
    public GameObject Score;
    public GameObject Character;
    public GameObject CharacterEnd;

    public GameObject Arrow4;
    public GameObject Screw_Transform;
    public GameObject Screw_Anim;
    public GameObject Screw_Object;
    void Start () {
        Active = false;
	}
		
	void Update () {
		
	}
	private void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "Mannual_Screw" && Active) {
			Arrow4.SetActive (false);

			GetComponent<PolygonCollider2D> ().enabled = false;

			Screw_Transform.SetActive (false);
            Screw_Anim.GetComponent<Animator>().enabled = true;
            Invoke ("t1", 1.55f);
		}
	}
	/// <summary>
	/// checkPos is not set here, so the screw is not snapped back after this step.
	/// </summary>
	private void t1(){
		Stars.SetActive (true);
		ScrewTransform.dragging = false;

        Screw_Transform.SetActive(false);
        Screw_Anim.GetComponent<Animator>().enabled = false;
		

		ShowObjects.SetActive (false);
        Score.SetActive(false);
        MenuButton.SetActive (false);
        Character.SetActive(true);
        CharacterEnd.SetActive(true);
    }


}
