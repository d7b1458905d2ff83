/*
 * At startup, sets music and sound to on (1), but only when no value is stored yet.
 */
using UnityEngine;

public class InitialPlayerPrefs : MonoBehaviour {	

	// Use this for initialization
	void Awake () {
		if(!PlayerPrefs.HasKey("music_on"))
        {
            PlayerPrefs.SetInt("music_on", 1);
        }

        if (!PlayerPrefs.HasKey("sound_on"))
        {
            PlayerPrefs.SetInt("sound_on", 1);
        }
    }	
}
