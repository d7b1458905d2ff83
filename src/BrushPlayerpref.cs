/*
 * While the static flag BrushCheck is true, each frame reads the saved integers Brush1 to Brush6
 * in that order. It turns on only the matching entry of Brush and turns the other five off. The
 * first key holding 1 wins, and if none does the objects keep their current state. Each checked
 * frame also schedules t1 two seconds later, which clears the flag, so the refresh runs for about
 * two seconds after the flag is set.
 */
using UnityEngine;

public class BrushPlayerpref : MonoBehaviour
{
    /// <summary>
    /// This is static, so setting it once starts the refresh in every instance, and only t1 clears
    /// it.
    /// </summary>
    public static bool BrushCheck = false;

    /// <summary>
    /// This needs at least six elements, because indices 0 to 5 pair with keys Brush1 to Brush6 and
    /// every branch touches all six.
    /// </summary>
    public GameObject[] Brush;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (BrushCheck == true)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never saved, so that brush is
            // skipped. If both Brush1 and Brush3 are 1, Brush1 wins.
            if (PlayerPrefs.GetInt("Brush1") == 1)
            {
                Brush[0].SetActive(true);
                Brush[1].SetActive(false);
                Brush[2].SetActive(false);
                Brush[3].SetActive(false);
                Brush[4].SetActive(false);
                Brush[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Brush2") == 1)
            {
                Brush[0].SetActive(false);
                Brush[1].SetActive(true);
                Brush[2].SetActive(false);
                Brush[3].SetActive(false);
                Brush[4].SetActive(false);
                Brush[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Brush3") == 1)
            {
                Brush[0].SetActive(false);
                Brush[1].SetActive(false);
                Brush[2].SetActive(true);
                Brush[3].SetActive(false);
                Brush[4].SetActive(false);
                Brush[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Brush4") == 1)
            {
                Brush[0].SetActive(false);
                Brush[1].SetActive(false);
                Brush[2].SetActive(false);
                Brush[3].SetActive(true);
                Brush[4].SetActive(false);
                Brush[5].SetActive(false);

            }
            else if (PlayerPrefs.GetInt("Brush5") == 1)
            {
                Brush[0].SetActive(false);
                Brush[1].SetActive(false);
                Brush[2].SetActive(false);
                Brush[3].SetActive(false);
                Brush[4].SetActive(true);
                Brush[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Brush6") == 1)
            {
                Brush[0].SetActive(false);
                Brush[1].SetActive(false);
                Brush[2].SetActive(false);
                Brush[3].SetActive(false);
                Brush[4].SetActive(false);
                Brush[5].SetActive(true);
            }
            // This runs on every frame while the flag is true, so t1 calls queue up, and the first
            // one clears the flag about two seconds after the refresh began.
            Invoke("t1", 2f);
        }
    }
    void t1()
    {
        BrushCheck = false;
    }
}
