/*
 * Connects the wire end tagged "R1" the same way as the other sockets: snap, count in "Wires",
 * spark, then connected graphics after one second. Its Start is empty, so unlike ElectricalPoint2
 * it does not reset "Wires", and the count carries on from whatever is stored.
 */
using UnityEngine;

public class ElectricalPoint2_2 : MonoBehaviour {
	public GameObject Red;
	public GameObject Sprite_Render;
	public GameObject Wire1;
	public GameObject Wire2;
	public GameObject RedTransform;
	public GameObject RedTransform2;
	public GameObject R_Connected;
	public GameObject R_Connected_Wire;
	public GameObject Spark;
	public Transform Object;
	public GameObject Hand2;
	public GameObject Hand3;
	public GameObject Spark_2;
	// Use this for initialization
	void Start () 
	{
		
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "R1")
		{
			Spark_2.SetActive (false);
			Red.SetActive (false);
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			// The snap position differs from ElectricalPoint2, so the wire lands on this layout's
			// red socket.
			Object.transform.localPosition = new Vector3 (-0.864f, -0.016f, 0f);
			GetComponent<CapsuleCollider2D> ().enabled = false;
			RedTransform.SetActive(false);
			RedTransform2.SetActive(false);
			Drag_TransformElectricWires2_2.dragging = false;
			Spark.SetActive (true);
			Hand2.SetActive (false);
			R_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}
	void t1 ()
	{
		// Hides only the renderer; the object stays active.
		Sprite_Render.GetComponent<SpriteRenderer>().enabled = false;
		Hand3.SetActive (true);
		R_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		R_Connected.SetActive (true);
	}
}
