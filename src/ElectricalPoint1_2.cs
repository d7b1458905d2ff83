/*
 * Connects a wire end tagged "G1". The trigger snaps Object to a fixed local position and disables
 * this capsule collider, so the connection adds to the shared "Wires" PlayerPrefs count once. It
 * then shows a spark and, a second later, lets t1 hide the loose wires and show the connected
 * state.
 */
using UnityEngine;

public class ElectricalPoint1_2 : MonoBehaviour {
	public GameObject Green;
	public GameObject Sprite_Renderer;
	public GameObject RedTransform;
	public GameObject RedTransform2;
	public GameObject Wire1;
	public GameObject Wire2;
	public GameObject GreenTransform;
	public GameObject GreenTransform2;
	public GameObject G_Connected;
	public GameObject G_Connected_Wire;
	public GameObject Spark;
	public GameObject Spark2;
	public Transform Object;
	public GameObject Hand1;
	public GameObject Hand2;

	void OnTriggerEnter2D(Collider2D col)
	{
		// This works like ElectricalPoint1, but for the "G1" tag, and stops its own wire,
		// Drag_TransformElectricWires_2.
		if (col.gameObject.tag == "G1")
		{
			Spark2.SetActive (false);
			Green.SetActive (false);
			PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
			Object.transform.localPosition = new Vector3(0.808f, -0.146f, 0f);
			// Turning off the collider stops further trigger calls on this socket, so the count
			// cannot rise twice for one wire.
			GetComponent<CapsuleCollider2D>().enabled = false;
			GreenTransform.SetActive(false);
			GreenTransform2.SetActive(false);
			Drag_TransformElectricWires_2.dragging = false;

			Spark.SetActive (true);
			Hand1.SetActive (false);
			G_Connected_Wire.SetActive (true);
			Invoke("t1", 1f);
		}
	}
	void t1()
	{	
		// Only the SpriteRenderer is disabled, so Sprite_Renderer stays active in the scene but is
		// no longer drawn.
		Sprite_Renderer.GetComponent<SpriteRenderer>().enabled = false;
		Hand2.SetActive (true);
		G_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		G_Connected.SetActive (true);
	}
}
