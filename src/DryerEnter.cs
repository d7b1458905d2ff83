/*
 * Turns the dryer effects on while a 2D trigger contact with an object tagged "Dryer" lasts. On
 * entry it enables the sound and particle objects, this object's Animator and the DryTimer
 * component, and plays "TimerEnter" on Display_Timer. On exit it disables all of them and plays
 * "TimerOut".
 */
using UnityEngine;

public class DryerEnter : MonoBehaviour {
	public GameObject Display_Timer;
	public GameObject DryerSound;
	public GameObject Dryer_Timer;
	public GameObject Dryer_Particle;
	void Start () {
	
	}
	void OnTriggerEnter2D(Collider2D col) 
	{
		if (col.gameObject.tag == "Dryer")
		{
			DryerSound.SetActive(true);
			Display_Timer.GetComponent<Animation>().Play("TimerEnter");
			
			GetComponent<Animator>().enabled = true;
			Dryer_Timer.GetComponent<DryTimer>().enabled = true;
			Dryer_Particle.SetActive(true);
		}
	}
	void OnTriggerExit2D(Collider2D col) 
	{
		if (col.gameObject.tag == "Dryer")
		{
			DryerSound.SetActive(false);
			Display_Timer.GetComponent<Animation>().Play("TimerOut");
			
			GetComponent<Animator>().enabled = false;
			Dryer_Timer.GetComponent<DryTimer>().enabled = false;
			Dryer_Particle.SetActive(false);
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
