/*
 * When a Weld-tagged object enters, hides the weld tool and arrow, disables this trigger and
 * animates. Two seconds later it shows G, W and the spray panel, hides the Ragmar panel, and
 * enables the next rust step.
 */
using UnityEngine;

public class Weld_Final : MonoBehaviour
{
	public GameObject Rust_Ragmar;

	public GameObject Rust_Ragmar_Weld1;

	public GameObject G;

	public GameObject GrayPannel_WeldSpray;

	public GameObject W;

	public GameObject GrayPannel_Ragmar;

	public GameObject WeldTransform;

	public GameObject ArrowF;

	public GameObject RustArrowF;

	private void Start()
	{
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Weld")
		{
			WeldTransform.SetActive(false);
			ArrowF.SetActive(false);
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1", 2f);
		}
	}

	private void t1()
	{
		// Turning this collider on opens the next trigger step, but only after this animation has
		// finished.
		Rust_Ragmar_Weld1.GetComponent<BoxCollider2D>().enabled = true;
		Rust_Ragmar.SetActive(true);
		DragTransform.dragging = false;
		G.SetActive(true);
		GrayPannel_WeldSpray.SetActive(true);
		W.SetActive(true);
		GrayPannel_Ragmar.SetActive(false);
		RustArrowF.SetActive(true);
		GetComponent<Animator>().enabled = false;
	}
}
