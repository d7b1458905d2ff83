/*
 * Connects the wire end tagged "P" and also watches for the end of the wiring task. Update polls
 * the shared "Wires" count each frame; once it equals WireValue, t2 is scheduled two seconds
 * later. t2 reveals the menu, score and scanner, parks the scanner and swaps its colliders. It
 * then hides the wiring panel and deletes "Wires" so the count starts from zero next time.
 */
using UnityEngine;

public class ElectricalPoint3 : MonoBehaviour
{
    public GameObject Purple;
    public GameObject Spark;
    public GameObject MenuButton;
    public GameObject Score;
    public GameObject Show_Objects;
    public GameObject Electric_Wire_Connection1;

    public GameObject ScannerTransform;
    public GameObject Wire1;
    public GameObject Wire2;
    public GameObject PurpleTransform;
    public GameObject PurpleTransform2;
    public GameObject P_Connected;
    public GameObject P_Connected_Wire;
    public GameObject Spark_2;
    public Transform Object;
    public GameObject Hand3;
    public Transform ScannerObject;
    public int WireValue;
    public GameObject Arrow2;
    public GameObject ScannerCollider1;
    public GameObject ScannerCollider2;
    /// <summary>
    /// One-shot guard, set in Start and cleared when t2 is scheduled, so Update cannot queue t2
    /// again on later frames while the count still matches.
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
            Spark_2.SetActive(false);
            PurpleTransform.SetActive(false);
            PurpleTransform2.SetActive(false);
            PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
            Object.transform.localPosition = new Vector3(0.400f, 0.007f, 0f);
            // The collider is disabled so this connection adds to "Wires" only once.
            GetComponent<CapsuleCollider2D>().enabled = false;
            PurpleTransform.SetActive(false);
            PurpleTransform2.SetActive(false);
            Drag_TransformElectricWires3.dragging = false;
            Spark.SetActive(true);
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
        // Exact equality: with WireValue 3, t2 is queued in the first frame after the third
        // connection stores 3.
        if (PlayerPrefs.GetInt("Wires") == WireValue && Check == true)
        {
            // For the last wire, t1 is due one second after its trigger, so it runs before t2, and
            // the connected graphics appear before the completion objects.
            Invoke("t2", 2f);
            Check = false;
        }
    }
    void t2()
    {
        print("Complete");
        MenuButton.SetActive(true);
        Score.SetActive(true);
        Show_Objects.SetActive(true);
        ScannerTransform.SetActive(true);
        DragTransform.dragging = false;
        // Same local position ElectricalScrewTransform uses for its first and third screw states.
        ScannerObject.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
        Arrow2.SetActive(true);
        ScannerCollider1.SetActive(false);
        ScannerCollider2.SetActive(true);
        Electric_Wire_Connection1.SetActive(false);
        // Removing the key makes GetInt("Wires") return 0 again; Check stays false, so this
        // component does not schedule t2 a second time.
        PlayerPrefs.DeleteKey("Wires");
    }
}
