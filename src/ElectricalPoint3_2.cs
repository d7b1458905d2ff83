/*
 * Connects the wire end tagged "P1" and completes the stage once the shared "Wires" count equals
 * WireValue. The trigger snaps Object, ends the drag on Drag_TransformElectricWires3_2 and counts
 * the connection. One second later, t1 hides the Sprite_Render renderer and shows the connected
 * wire. Update queues t2 two seconds after the count matches. t2 reveals the menu, score, scanners
 * and white screw panel, parks the scanner and deletes "Wires".
 */
using UnityEngine;

public class ElectricalPoint3_2 : MonoBehaviour {
	public int WireValue;
	public GameObject Purple;
	public GameObject Sprite_Render;
	public GameObject MenuButton;
	public GameObject Score;
	public GameObject Show_Objects;
	public GameObject ScannerG;
	public GameObject ScannerG2;
	public GameObject Scanner1Grey;
	public GameObject Scanner2Grey;
	public GameObject SccrewPannel;
	public GameObject SccrewPannelGrey;
	public GameObject SccrewPannelW;
	public GameObject Electric_Wire_Connection1;

	public GameObject ScannerTransform;
	public GameObject Wire1;
	public GameObject Wire2;
	public GameObject PurpleTransform;
	public GameObject P_Connected;
	public GameObject P_Connected_Wire;
	public GameObject Spark;
	public GameObject Spark2;
	public Transform Object;
	public GameObject Hand3;
	public Transform ScannerObject;
	public GameObject Arrow2;
	public GameObject ScannerCollider1;
	public GameObject ScannerCollider2;
	/// <summary>
	/// Allows the completion check in Update to schedule t2 only once.
	/// </summary>
	bool Check;
	// Use this for initialization
	void Start()
	{
		Check = true;
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "P1")
		{
			Purple.SetActive(false);
			PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
			Object.transform.localPosition = new Vector3(0.400f, 0.007f, 0f);
			// Disabling the collider prevents a second trigger from adding to "Wires" again.
			GetComponent<CapsuleCollider2D>().enabled = false;
			PurpleTransform.SetActive (false);
			Drag_TransformElectricWires3_2.dragging = false;
			Spark.SetActive(true);
			Spark2.SetActive (false);
			Hand3.SetActive(false);
			P_Connected_Wire.SetActive(true);
			Invoke("t1", 1f);
		}
	}
	void t1()
	{
		// The renderer is disabled, not the object, so Sprite_Render stays active but invisible.
		Sprite_Render.GetComponent<SpriteRenderer>().enabled = false;
		P_Connected_Wire.SetActive(false);
		Wire1.SetActive(false);
		Wire2.SetActive(false);
		Spark.SetActive(false);
		P_Connected.SetActive(true);
	}
	// Update is called once per frame
	void Update()
	{
		// Polled every frame; with WireValue 3, the match happens right after the third socket
		// stores 3.
		if (PlayerPrefs.GetInt ("Wires") == WireValue && Check == true)
		{
			// Two seconds is longer than t1's one-second delay, so the final connection is drawn
			// before the completion objects appear.
			Invoke("t2", 2f);
			Check = false;
		}
	}
	void t2()
	{
		MenuButton.SetActive(true);
		Score.SetActive(true);
		Show_Objects.SetActive(true);
		Scanner1Grey.SetActive (true);
		Scanner2Grey.SetActive (true);
		ScannerG.SetActive (true);
		ScannerG2.SetActive (true);
		SccrewPannel.SetActive (true);
		SccrewPannelGrey.SetActive (false);
		SccrewPannelW.SetActive (true);
		DragTransform.dragging = false;
		ScannerObject.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
		Arrow2.SetActive (false);
		ScannerCollider1.SetActive (false);
		ScannerCollider2.SetActive (true);
		Electric_Wire_Connection1.SetActive (false);
		// Deleting the key returns the shared count to 0 for whatever stage reads it next.
		PlayerPrefs.DeleteKey ("Wires");
	}
}
