/*
 * Sets the orthographic size so one world unit spans pixelsToUnits screen pixels.
 */
using UnityEngine;

public class UPixelPerfectCamera : MonoBehaviour
{
    public float pixelsToUnits = 100f;
    
    private void Awake()
    {
        // Half the screen height in units, e.g. 1080 / 100 / 2 = 5.4.
        GetComponent<Camera>().orthographicSize = Screen.height / pixelsToUnits / 2f;
    }
}
