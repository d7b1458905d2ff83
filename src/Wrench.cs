/*
 * When a Wrench-tagged object enters, starts the car Animator and this object's Animator, hides
 * the tool and first arrow, and disables this trigger. Particles appear at 0.5 s. At 2 s both
 * Animators stop and WrenchTransform is set to slot 1.
 */
using UnityEngine;

public class Wrench : MonoBehaviour
{
	public GameObject CarAnim;

	public GameObject Particle;

	public GameObject WrenchTransform1;

	public Transform WT;

	public GameObject WrenchCollider;

	public GameObject ArrowF;

	public GameObject ArrowS;

	private void Start()
	{
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Wrench")
		{
			CarAnim.GetComponent<Animator>().enabled = true;
			WrenchTransform1.SetActive(false);
			ArrowF.SetActive(false);
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1", 2f);
			// Although it is queued second, t2 fires before t1 because its delay is shorter.
			Invoke("t2", 0.5f);
		}
	}

	private void t1()
	{
		CarAnim.GetComponent<Animator>().enabled = false;
		WrenchCollider.GetComponent<BoxCollider2D>().enabled = true;
		// Because checkPos is true and dragging is false, WrenchTransform's next Update moves
		// Object to its slot-1 point, the same point WT is given below.
		WrenchTransform.checkPos = true;
		WrenchTransform.dragging = false;
		ArrowS.SetActive(true);
		WrenchTransform.CheckPos_Wrench0 = false;
		WrenchTransform.CheckPos_Wrench1 = true;
		WrenchTransform.CheckPos_Wrench2 = false;
		WrenchTransform.CheckPos_Wrench3 = false;
		WT.transform.localPosition = new Vector3(-0.5759888f, 1.040009f, 0f);
		GetComponent<Animator>().enabled = false;
		WrenchTransform1.SetActive(true);
	}

	private void t2()
	{
		Particle.SetActive(true);
	}
}
