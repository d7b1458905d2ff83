/*
 * Lets the weld tool be dragged with the mouse and, on release, moves Object to the slot picked by
 * the static CheckPos_Weld flags. Weld and Weld2 share these statics and switch the slot after
 * each weld animation. OnMouseUp sets checkPos so Update snaps only once.
 */
using UnityEngine;

public class WeldTransform : MonoBehaviour
{
	public GameObject Glow;

	public static bool dragging;

	private float distance;

	public GameObject Particle;

	public GameObject ObjectAnim;

	public Transform Object;

	public static bool CheckPos_Weld0;

	public static bool CheckPos_Weld1;

	public static bool CheckPos_Weld2;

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
		// Saves the grab depth so that, while dragging, the mouse ray is sampled at the same
		// distance from the camera.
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
			// The flags are tested without else, so if more than one is true the later slot wins.
			// Start sets only Weld0.
			if (CheckPos_Weld0)
			{
				Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0f);
			}
			if (CheckPos_Weld1)
			{
				Object.transform.localPosition = new Vector3(1.25f, -0.1000061f, 0f);
			}
			if (CheckPos_Weld2)
			{
				Object.transform.localPosition = new Vector3(6.690002f, -0.5400085f, 0f);
			}
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.localEulerAngles = new Vector3(0f, 0f, 0f);
			checkPos = false;
		}
	}
}
