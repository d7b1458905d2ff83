/*
 * Applies the saved glass choice to six glass objects and tells CarPaintResetCode whether a choice
 * was found. Glass_Check starts false and this class never sets it to true, so Update does nothing
 * until other code sets that static flag. Update then checks the flag every frame, and t1 clears
 * it two seconds later.
 */
using UnityEngine;

public class GlassPlayerprefs : MonoBehaviour
{
    /// <summary>
    /// The flag is static, so it is shared by every instance, and setting it starts the check for
    /// all of them at once.
    /// </summary>
    public static bool Glass_Check;
    public GameObject[] Glass;

    // Update is called once per frame
    void Update()
    {
        if (Glass_Check == true)
        {
            // Keys are checked from Glass1 to Glass6. The first key equal to 1 has its object
            // shown alone and also sets Check_Not_Glass.
            if (PlayerPrefs.GetInt("Glass1") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(true); Glass[1].SetActive(false); Glass[2].SetActive(false); Glass[3].SetActive(false); Glass[4].SetActive(false); Glass[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Glass2") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(true); Glass[2].SetActive(false); Glass[3].SetActive(false); Glass[4].SetActive(false); Glass[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Glass3") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(false); Glass[2].SetActive(true); Glass[3].SetActive(false); Glass[4].SetActive(false); Glass[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Glass4") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(false); Glass[2].SetActive(false); Glass[3].SetActive(true); Glass[4].SetActive(false); Glass[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Glass5") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(false); Glass[2].SetActive(false); Glass[3].SetActive(false); Glass[4].SetActive(true); Glass[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Glass6") == 1)
            {
                CarPaintResetCode.Check_Not_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(false); Glass[2].SetActive(false); Glass[3].SetActive(false); Glass[4].SetActive(false); Glass[5].SetActive(true);
            }
            else
            {
                // When no key is 1, all six glass objects are hidden and Check_Select_Glass is set
                // instead. Neither flag is cleared here.
                CarPaintResetCode.Check_Select_Glass = true;
                Glass[0].SetActive(false); Glass[1].SetActive(false); Glass[2].SetActive(false); Glass[3].SetActive(false); Glass[4].SetActive(false); Glass[5].SetActive(false);
            }
            // This is queued again on each frame while the flag is true. The first call, about two
            // seconds after the first such frame, ends the window.
            Invoke("t1", 2.0f);
        }

    }
    void t1()
    {
        Glass_Check = false;

    }
}
