/*
 * Follows the same flow as Weld, but for the second spot. After the 1.8 second animation it
 * selects CheckPos_Weld2, so WeldTransform moves its Object to the slot-2 position.
 */
using UnityEngine;

public class Weld2 : MonoBehaviour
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
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1", 1.8f);
		}
	}

	private void t1()
	{
		WeldCollider.GetComponent<BoxCollider2D>().enabled = true;
		// Because checkPos is true and dragging is false, WeldTransform runs its snap branch on
		// its next Update.
		WeldTransform.checkPos = true;
		WeldTransform.dragging = false;
		WeldTransform.CheckPos_Weld0 = false;
		WeldTransform.CheckPos_Weld1 = false;
		WeldTransform.CheckPos_Weld2 = true;
		ArrowS.SetActive(true);
		WT.transform.localPosition = new Vector3(7.280029f, -0.5400085f, 0f);
		GetComponent<Animator>().enabled = false;
		WeldTransform1.SetActive(true);
	}
}
