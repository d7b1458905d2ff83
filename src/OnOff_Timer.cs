/*
 * Shows T1 at start, then swaps it for T2 after 0.2 seconds.
 */
using UnityEngine;

public class OnOff_Timer : MonoBehaviour {

public GameObject T1, T2;

	void Start () {
		T1.SetActive (true);
	}
	void Update () {	
		Invoke ("C", 0.2f);
	}

	void C()
	{
		T1.SetActive (false);
		T2.SetActive (true);
    }
}
