/*
 * Handles one wire end reaching its socket. A trigger from a collider tagged "G" snaps Object to a
 * fixed local position, ends the wire's drag, adds one to the shared "Wires" count in PlayerPrefs
 * and shows a spark. One second later, t1 swaps the loose wire graphics for the connected ones and
 * moves the hint from Hand1 to Hand2.
 */
using UnityEngine;

public class ElectricalPoint1 : MonoBehaviour
{
    public GameObject Green;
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
        if (col.gameObject.tag == "G")
        {
            Spark2.SetActive(false);
            Green.SetActive(false);
            // GetInt returns 0 when the key is absent, so the first connection stores 1; the
            // ElectricalPoint3 scripts compare this total with their WireValue.
            PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
            Object.transform.localPosition = new Vector3(0.808f, -0.146f, 0f);
            // With this collider off, later contacts raise no trigger here, so this socket adds to
            // "Wires" only once.
            GetComponent<CapsuleCollider2D>().enabled = false;
            GreenTransform.SetActive(false);
            GreenTransform2.SetActive(false);
            Drag_TransformElectricWires.dragging = false;

            Spark.SetActive(true);
            Hand1.SetActive(false);
            G_Connected_Wire.SetActive(true);
            // t1 is invoked by name after one second, so the spark and G_Connected_Wire stay
            // visible for that long.
            Invoke("t1", 1f);
        }
    }
    void t1()
    {
        Hand2.SetActive(true);
        G_Connected_Wire.SetActive(false);
        Wire1.SetActive(false);
        Wire2.SetActive(false);
        Spark.SetActive(false);
        G_Connected.SetActive(true);
    }
}
