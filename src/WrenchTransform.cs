/*
 * Lets the wrench tool be dragged with the mouse and, on release, moves Object to one of four
 * slots chosen by the static CheckPos_Wrench flags. Wrench, Wrench2 and Wrench3 set these flags.
 * OnMouseUp sets checkPos so Update snaps once and then clears it.
 */
using UnityEngine;

public class WrenchTransform : MonoBehaviour
{
	public static bool CheckPos_Wrench0;

	public static bool CheckPos_Wrench1;

	public static bool CheckPos_Wrench2;

	public static bool CheckPos_Wrench3;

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
		CheckPos_Wrench0 = true;
		CheckPos_Wrench1 = false;
		CheckPos_Wrench2 = false;
		CheckPos_Wrench3 = false;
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
		// Saves the depth from the camera at grab time. Update casts the mouse ray to this
		// distance and sets z to 0.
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
			// The flags are tested without else, so if more than one is true the last matching
			// slot wins. Start sets only Wrench0.
			if (CheckPos_Wrench0)
			{
				Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
			}
			if (CheckPos_Wrench1)
			{
				Object.transform.localPosition = new Vector3(-0.5759888f, 1.040009f, 0f);
			}
			if (CheckPos_Wrench2)
			{
				Object.transform.localPosition = new Vector3(6.41803f, 1.070007f, 0f);
			}
			if (CheckPos_Wrench3)
			{
				Object.transform.localPosition = new Vector3(-0.5999756f, -2.440002f, 0f);
			}
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.localEulerAngles = new Vector3(0f, 0f, 0f);
			// Clearing checkPos stops the snap from running again on later frames until the next
			// release.
			checkPos = false;
		}
	}
}
