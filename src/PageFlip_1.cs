/*
 * Whenever Flip is true, clears it and deactivates this GameObject half a second later.
 */
using UnityEngine;

public class PageFlip_1 : MonoBehaviour 
{
	public static bool Flip;
	
	void Start () 
	{
		Flip = true;
	}
	
	void Update ()
	{
		if (Flip) 
		{
			Invoke ("t1", 0.5f);
			Flip = false;
		}
	}
	
	void t1()
	{
        this.gameObject.SetActive(false);
	}
}
