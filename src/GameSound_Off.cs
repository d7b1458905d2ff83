/*
 * Raises a flag in Start and clears it on the first Update that follows.
 */
using UnityEngine;

public class GameSound_Off : MonoBehaviour {
    public GameObject[] SoundOff;
    bool Check_GameSound;
    void Start()
    {
        Check_GameSound = true;
    }
    // Update is called once per frame
    void Update ()
    {
        if (Check_GameSound == true)
        {
            Check_GameSound = false;
        }

    }
}
