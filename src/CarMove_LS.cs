/*
 * Shows the first car at start and the second five seconds later; neither is hidden again here.
 */
using UnityEngine;

public class CarMove_LS : MonoBehaviour
{
    public GameObject[] Cars;
    // Use this for initialization
    void Start()
    {
        Cars[0].SetActive(true);
        Invoke("t1", 5f);
    }

    void t1()
    {
        Cars[1].SetActive(true);
    }
}
