using UnityEngine;

public class Pannel_OFF : MonoBehaviour {
	public int Time ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Rescheduled every frame, but the first call fires Time seconds after the first Update
		// and hides the panel.
		Invoke ("T1", Time);
	}

	void T1(){
		gameObject.SetActive (false);
	}
}
