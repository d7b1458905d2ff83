/*
 * Connects the wire end tagged "P1" at its own snap position and watches for completion. Each
 * connection adds one to the shared "Wires" count. Update schedules t2 once, two seconds after the
 * count equals WireValue. t2 shows the menu, score and scanner, parks the scanner and raises
 * DragTransform.checkPos in addition to clearing its dragging flag. It then hides the wiring panel
 * and deletes "Wires".
 */
using UnityEngine;

public class ElectricalPoint3_3 : MonoBehaviour
{
    public GameObject Purple;
    public GameObject Sprite_Render;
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
    public GameObject Spark;
    public Transform Object;
    public GameObject Hand3;
    public Transform ScannerObject;
    public int WireValue;
    public GameObject Arrow2;
    public GameObject ScannerCollider1;
    public GameObject ScannerCollider2;
    /// <summary>
    /// One-shot guard; Start sets it and Update clears it when t2 is queued.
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
            Spark_2.SetActive(false);
            PurpleTransform.SetActive(false);
            PurpleTransform2.SetActive(false);
            PlayerPrefs.SetInt("Wires", PlayerPrefs.GetInt("Wires") + 1);
            Object.transform.localPosition = new Vector3(-0.416f, 0.007f, 0f);
            // Disabling the collider keeps this wire from being counted more than once.
            GetComponent<CapsuleCollider2D>().enabled = false;
            PurpleTransform.SetActive(false);
            PurpleTransform2.SetActive(false);
            // This clears Drag_TransformElectricWires3's flag, the same one ElectricalPoint3
            // clears, although the tag here is "P1".
            Drag_TransformElectricWires3.dragging = false;
            Spark.SetActive(true);
            Hand3.SetActive(false);
            P_Connected_Wire.SetActive(true);
            Invoke("t1", 1f);
        }
    }
    void t1()
    {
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
        // The count must equal WireValue exactly; GetInt gives 0 while the key is absent.
        if (PlayerPrefs.GetInt("Wires") == WireValue && Check == true)
        {
            // The last wire's t1 runs one second after its trigger, before this two-second t2.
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
        // Unlike the other completion handlers, this one also sets DragTransform.checkPos.
        DragTransform.checkPos = true;
        ScannerObject.transform.localPosition = new Vector3(7.391f, -3.740f, 0);
        Arrow2.SetActive(true);
        ScannerCollider1.SetActive(false);
        ScannerCollider2.SetActive(true);
        Electric_Wire_Connection1.SetActive(false);
        // Clearing the key resets the shared count to 0; Check is still false, so t2 is not queued
        // again here.
        PlayerPrefs.DeleteKey("Wires");
    }
}
