/*
 * Connects the wire end tagged "P" and finishes the wiring stage when the shared "Wires" count
 * reaches WireValue. The trigger snaps Object into place, counts the connection, shows a spark and
 * hides Spark2, and t1 shows the connected wire a second later. Update polls the count every frame
 * and schedules t2 once, two seconds after the match. t2 shows the menu, score and both grey and
 * coloured scanner objects, and swaps the grey screw panel for the white one. It then hides
 * Arrow2, parks the scanner and clears "Wires".
 */
using UnityEngine;

public class ElectricalPoint3_1 : MonoBehaviour
{
    public GameObject Purple;
    public int WireValue;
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
    /// Guard set in Start and cleared after the first match, so t2 is queued only once.
    /// </summary>
    bool Check;
    // Use this for initialization
    void Start()
    {
        Check = true;
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "P")
        {
            Purple.SetActive(false);
            PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
            Object.transform.localPosition = new Vector3(0.400f, 0.007f, 0f);
            // With the collider off, no further trigger calls arrive, so the wire cannot be
            // counted twice.
            GetComponent<CapsuleCollider2D>().enabled = false;
            PurpleTransform.SetActive(false);
            Drag_TransformElectricWires3.dragging = false;
            Spark.SetActive(true);
            Spark2.SetActive(false);
            Hand3.SetActive(false);
            P_Connected_Wire.SetActive(true);
            Invoke("t1", 1f);
        }
    }
    void t1()
    {
        P_Connected_Wire.SetActive(false);
        Wire1.SetActive(false);
        Wire2.SetActive(false);
        Spark.SetActive(false);
        P_Connected.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {
        // Uses ==, so completion happens only when the count equals WireValue exactly; a WireValue
        // of 0 would match before any wire is connected, since GetInt returns 0 for a missing key.
        if (PlayerPrefs.GetInt("Wires") == WireValue && Check == true)
        {
            // The two-second delay lets the last wire's one-second t1 run first.
            Invoke("t2", 2f);
            Check = false;
        }
    }
    void t2()
    {
        MenuButton.SetActive(true);
        Score.SetActive(true);
        Show_Objects.SetActive(true);
        Scanner1Grey.SetActive(true);
        Scanner2Grey.SetActive(true);
        ScannerG.SetActive(true);
        ScannerG2.SetActive(true);
        SccrewPannel.SetActive(true);
        SccrewPannelGrey.SetActive(false);
        SccrewPannelW.SetActive(true);
        DragTransform.dragging = false;
        ScannerObject.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
        // Unlike ElectricalPoint3, this stage hides Arrow2 on completion.
        Arrow2.SetActive(false);
        ScannerCollider1.SetActive(false);
        ScannerCollider2.SetActive(true);
        Electric_Wire_Connection1.SetActive(false);
        // Resets the shared count so the next stage that reads "Wires" starts from 0.
        PlayerPrefs.DeleteKey("Wires");
    }
}
