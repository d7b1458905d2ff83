/*
 * Runs a countdown that ticks once per second and writes the remaining time into TimeR as MM:SS.
 * When the count passes zero, it switches the dryer and towel objects to their finished state,
 * plays "C3_6Anim" and disables the car's Animator. Update does all the work by adding up frame
 * time in at. Start only restores normal time scale and arms the static timestop flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class DryTimer : MonoBehaviour
{
    public Text TimeR;
    public GameObject Dryer_Sound;
    public GameObject Dryer_Green;
    public GameObject Dryer_Grey;
    public GameObject Towel_Grey;
    public GameObject Towel_White;
    public GameObject Towel_Pannel;
    public GameObject Show_Object;
    public GameObject Display_Timer;
    public GameObject Dryer_Transform;
    public GameObject Car_Dryer_LayerAnim;
    /// <summary>
    /// Static, so it is shared by every DryTimer. While it is false the countdown freezes, but at
    /// keeps growing, so the next tick fires in the first frame after it turns true again.
    /// </summary>
    public static bool timestop;
    public int Seconds = 5;
    public float at;
    private float differences;

    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1f;
        timestop = true;
    }

    // Update is called once per frame
    void Update()
    {
        at += Time.deltaTime;
        // The text is written before Seconds drops, so with the default 5 the display reads 00:05
        // after one second and 00:00 after six, when Seconds becomes -1.
        if (at >= 1 && timestop)
        {
            TimeR.text = formateTime();
            Seconds -= 1;
            at = 0;
        }
        if (Seconds == -1)
        {
            Dryer_Sound.SetActive(false);
            Dryer_Green.SetActive(true);
            Dryer_Grey.SetActive(true);
            Towel_Grey.SetActive(false);
            Towel_White.SetActive(true);
            Towel_Pannel.SetActive(true);
            Show_Object.GetComponent<Animation>().Play("C3_6Anim");
            Display_Timer.SetActive(false);
            Dryer_Transform.SetActive(false);
            Car_Dryer_LayerAnim.GetComponent<Animator>().enabled = false;
        }
    }

    /// <summary>
    /// Splits Seconds into whole minutes and leftover seconds, each padded to two digits; 75 gives
    /// "01:15".
    /// </summary>
    string formateTime()
    {
        int minutes = Seconds / 60;
        int seconds = Seconds % 60;

        return minutes.ToString("D2") + ":" + seconds.ToString("D2");
    }
}
