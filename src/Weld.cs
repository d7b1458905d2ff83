/*
 * Reacts to a Weld-tagged object entering this trigger by hiding the weld tool and first arrow and
 * running this object's Animator. 1.8 seconds later, t1 hands control back to WeldTransform, set
 * to its slot-1 position.
 */
using UnityEngine;

public class Weld : MonoBehaviour
{
	public GameObject WeldTransform1;

	public Transform WT;

	public GameObject WeldCollider;

	public GameObject ArrowF;

	public GameObject ArrowS;

	private void Start()
	{
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Weld")
		{
			WeldTransform1.SetActive(false);
			ArrowF.SetActive(false);
			// Turning off this trigger keeps the step from firing again while the animation plays.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1", 1.8f);
		}
	}

	private void t1()
	{
		WeldCollider.GetComponent<BoxCollider2D>().enabled = true;
		WeldTransform.checkPos = true;
		WeldTransform.dragging = false;
		WeldTransform.CheckPos_Weld0 = false;
		WeldTransform.CheckPos_Weld1 = true;
		WeldTransform.CheckPos_Weld2 = false;
		ArrowS.SetActive(true);
		WT.transform.localPosition = new Vector3(1.969971f, -0.1000061f, 0f);
		GetComponent<Animator>().enabled = false;
		WeldTransform1.SetActive(true);
	}
}
