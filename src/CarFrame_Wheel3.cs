/*
 * Activates one of six wheel objects according to the PlayerPrefs keys "CF3Wheel1" to "CF3Wheel6".
 * The keys are tested in order and the first one equal to 1 wins. Start raises the static flag,
 * and while it is raised, Update reapplies the choice on every frame. Each such frame also
 * schedules t1 for one second later, and the first t1 to fire clears the flag, so updates stop
 * about a second after Start.
 */
using UnityEngine;

public class CarFrame_Wheel3 : MonoBehaviour
{
    /// <summary>
    /// As a static field it is shared across all instances of this class. It is not the same field
    /// as the like-named flags of the other wheel classes.
    /// </summary>
    public static bool CF_1_Wheel1;
    /// <summary>
    /// Must hold at least six objects, because indices 0 to 5 are used in every branch.
    /// </summary>
    public GameObject[] Wheel;
    // Use this for initialization
    void Start()
    {
        CF_1_Wheel1 = true;

    }

    // Update is called once per frame
    void Update()
    {
        if (CF_1_Wheel1 == true)
        {
            // With no key equal to 1, none of the branches runs and the wheels stay as they are.
            if (PlayerPrefs.GetInt("CF3Wheel1") == 1)
            {
                Wheel[0].SetActive(true);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF3Wheel2") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(true);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF3Wheel3") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(true);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF3Wheel4") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(true);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF3Wheel5") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(true);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF3Wheel6") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(true);
            }

            // Runs once per frame while the flag is set, so several calls queue up. Only the first
            // one changes anything.
            Invoke("t1", 1);
        }


    }

    void t1()
    {
        CF_1_Wheel1 = false;
    }
}
