using UnityEngine;

public class TalmeTro : MonoBehaviour
{
    public GameObject Splash;
    public GameObject TittleScreen;
    // Start is called before the first frame update
    void Start()
    {
        // After three seconds the title screen replaces the splash.
        Invoke("t1", 3f);
    }
    void t1()
    {
        TittleScreen.SetActive(true);
        Splash.SetActive(false);
    }

}
