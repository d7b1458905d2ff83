/*
 * When a Wrench-tagged object enters, hides the wrench tool and arrow, runs the car Animator and
 * this object's Animator, and disables this trigger. Particles show after 0.5 s. After 2 s the
 * Animators stop, G, W, the spray panel, NONClickable and Weld_Pannel appear, and the weld-wrench
 * panel is hidden.
 */
using UnityEngine;

public class Wrench_Final : MonoBehaviour
{
	public GameObject CarAnim;

	public GameObject G;

	public GameObject GrayPannel_WrenchSpray;

	public GameObject W;

	public GameObject GrayPannel_WeldWrench;

	public GameObject WrenchTransform;

	public GameObject Particle;

	public GameObject NONClickable;

	public GameObject ArrowF;

	public GameObject Weld_Pannel;

	private void Start()
	{
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Wrench")
		{
			WrenchTransform.SetActive(false);
			CarAnim.GetComponent<Animator>().enabled = true;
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
		G.SetActive(true);
		GrayPannel_WrenchSpray.SetActive(true);
		W.SetActive(true);
		GrayPannel_WeldWrench.SetActive(false);
		NONClickable.SetActive(true);
		GetComponent<Animator>().enabled = false;
		Weld_Pannel.SetActive(true);
	}

	private void t2()
	{
		Particle.SetActive(true);
	}
}
