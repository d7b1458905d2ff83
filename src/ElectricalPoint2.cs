/*
 * Connects the wire end tagged "R". It snaps Object into place, ends that wire's drag, counts the
 * connection in the shared "Wires" PlayerPrefs value and shows a spark. t1 then swaps in the
 * connected graphics after one second and passes the hint from Hand2 to Hand3.
 */
using UnityEngine;

public class ElectricalPoint2 : MonoBehaviour {
	public GameObject Red;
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

	void Start()
	{
		// Resets the shared counter when this object starts, so GetInt("Wires") reads 0 until a
		// wire is connected.
		PlayerPrefs.DeleteKey ("Wires");
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "R")
		{
			Spark_2.SetActive (false);
			Red.SetActive (false);
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			// Same shared key as the other sockets; three connections give 3 whichever order they
			// arrive in.
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.transform.localPosition = new Vector3 (0.562f, -0.488f, 0f);
			// Disabling the collider keeps a repeat contact from counting this wire twice.
			GetComponent<CapsuleCollider2D> ().enabled = false;
			RedTransform.SetActive(false);
			RedTransform2.SetActive(false);
			Drag_TransformElectricWires2.dragging = false;
			Spark.SetActive (true);
			Hand2.SetActive (false);
			R_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}
	void t1 ()
	{
		Hand3.SetActive (true);
		R_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		R_Connected.SetActive (true);
	}
}
