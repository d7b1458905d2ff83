/*
 * Another drag-and-snap handler, with its own static flags kept apart from WeldTransform's. While
 * dragging, the object follows the mouse at the grab distance. On release, checkPos makes the next
 * Update show the glow, play "IN" and move Object to the flagged slot.
 */
using UnityEngine;

public class WeldTransform2 : MonoBehaviour
{
	public GameObject SelectComponent_Pannel;

	public static bool CheckPos_Weld0;

	public static bool CheckPos_Weld1;

	public static bool CheckPos_Weld2;

	public GameObject Glow;

	public static bool dragging;

	private float distance;

	public GameObject Particle;

	public GameObject ObjectAnim;

	public Transform Object;

	public static bool checkPos;

	public Transform mainCam;

	public Camera mainObject;

	private void Start()
	{
		Particle.SetActive(true);
		Glow.SetActive(true);
		dragging = false;
		CheckPos_Weld0 = true;
		CheckPos_Weld1 = false;
		CheckPos_Weld2 = false;
		Invoke("t1", 1f);
	}

	private void t1()
	{
	}

	private void OnMouseEnter()
	{
	}

	private void OnMouseExit()
	{
	}

	public void OnMouseDown()
	{
		// Update samples the mouse ray at this camera distance and then forces z to 0.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}

	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
	}

	private void Update()
	{
		if (dragging)
		{
			Glow.SetActive(false);
			Particle.SetActive(false);
			Vector3 point = mainObject.ScreenPointToRay(Input.mousePosition).GetPoint(distance);
			transform.position = new Vector3(point.x, point.y, 0f);
		}
		else
		{
			if (!checkPos)
			{
				return;
			}
			Particle.SetActive(true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			if (CheckPos_Weld0)
			{
				Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
			}
			if (CheckPos_Weld1)
			{
				Object.transform.localPosition = new Vector3(1.330017f, -0.6600037f, 0f);
			}
			// Reaching slot 2 also turns on SelectComponent_Pannel's Animator. Unlike
			// WeldTransform, this branch leaves Object's rotation as it is.
			if (CheckPos_Weld2)
			{
				SelectComponent_Pannel.GetComponent<Animator>().enabled = true;
				Object.transform.localPosition = new Vector3(6.469971f, -2.049988f, 0f);
			}
			checkPos = false;
		}
	}
}
