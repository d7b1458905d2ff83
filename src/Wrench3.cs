/*
 * Works like Wrench but for slot 3. The trigger starts the Animators and hides the tool, particles
 * show at 0.5 s, and at 2 s WrenchTransform is switched to CheckPos_Wrench3 and the tool
 * reappears.
 */
using UnityEngine;

public class Wrench3 : MonoBehaviour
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
			Invoke("t2", 0.5f);
		}
	}

	private void t1()
	{
		CarAnim.GetComponent<Animator>().enabled = false;
		WrenchCollider.GetComponent<BoxCollider2D>().enabled = true;
		// Because checkPos is true and dragging is false, WrenchTransform snaps Object on its next
		// frame. Its slot-3 point (-0.5999756, -2.440002) matches WT's position below.
		WrenchTransform.checkPos = true;
		WrenchTransform.dragging = false;
		ArrowS.SetActive(true);
		WrenchTransform.CheckPos_Wrench0 = false;
		WrenchTransform.CheckPos_Wrench1 = false;
		WrenchTransform.CheckPos_Wrench2 = false;
		WrenchTransform.CheckPos_Wrench3 = true;
		WT.transform.localPosition = new Vector3(-0.5999756f, -2.440002f, 0f);
		GetComponent<Animator>().enabled = false;
		WrenchTransform1.SetActive(true);
	}

	private void t2()
	{
		Particle.SetActive(true);
	}
}
