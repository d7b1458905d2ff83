using UnityEngine;

public class CarHorn : MonoBehaviour {

    /// <summary>
    /// Delay in seconds; 0 enables the horn on the first Invoke tick.
    /// </summary>
    public float Horn_Start;
    // Use this for initialization
    void Start ()
    {
        Invoke("T1", Horn_Start);
    }

    void T1()
    {
        // Enabling the AudioSource starts playback only if it is set to play on awake.
        GetComponent<AudioSource>().enabled = true;
    }
    // Update is called once per frame
    void Update () {
		
	}
}
