using UnityEngine;

/// <summary>
/// Hides its own GameObject two seconds after it starts.
/// </summary>
public class BW_On_off : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Invoke("t1", 2f);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void t1()
    {
        // Deactivating the object also cancels any further Update calls; it will not show again
        // unless other code re-enables it.
        gameObject.SetActive(false);
    }
}
