/*
 * Loops the clips on this object's Animation component in the order happy, talk2, idle1, wave.
 * Each clip is followed by the next one after Time2, Time3 and Time4 seconds. After wave, the
 * cycle restarts 2 s later, and Time1 delays the very first clip.
 */
using UnityEngine;

public class MechanicsAnimChanger : MonoBehaviour {


	public string wave;
	public string talk2;
	public string idle1;
	public string happy;
	public float Time1;
	public float Time2;
	public float Time3;
	public float Time4;


	void Start () 
	{
		Invoke ("T1",Time1);
		print ("talk1");
	}
	void T1()
	{
		GetComponent<Animation> ().Play (happy);
		Invoke ("T2",Time2);
	}
	void T2()
	{
		GetComponent<Animation> ().Play (talk2);
		Invoke ("T3",Time3);
	}
	void T3()
	{
		GetComponent<Animation> ().Play (idle1);
		Invoke ("T4",Time4);
	}
	void T4()
	{
		GetComponent<Animation> ().Play (wave);
		Invoke ("T5",2f);
	}
	void T5()
	{
		T1 ();
	}
}
