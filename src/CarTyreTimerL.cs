using UnityEngine;

/// <summary>
/// Sits on Inflator_LeftTyre. While the inflator (the object carrying CarInflatorTransform) stays
/// in this tyre's trigger, it counts whole seconds; after three the tyre is full, which sets
/// TyreL_Air and CarInflatorTransform.TyreL_Air_Check. Leaving the trigger pauses the count
/// without losing it.
/// </summary>
public class CarTyreTimerL : MonoBehaviour {
	public static bool timestop;
	public static int Seconds;
	public static bool TyreL_Air;
	float at;

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.GetComponent<CarInflatorTransform> () != null)
		{
			timestop = true;
		}
	}
	void OnTriggerExit2D(Collider2D col)
	{
		if (col.gameObject.GetComponent<CarInflatorTransform> () != null)
		{
			timestop = false;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// timestop true means counting, as in MeterTimer; Select_Level and RestartCode clear it,
		// Seconds and TyreL_Air when a station ends.
		if (timestop == true && TyreL_Air == false)
		{
			at += Time.deltaTime;
			if (at >= 1)
			{
				Seconds++;
				at = 0;
			}
			if (Seconds >= 3)
			{
				TyreL_Air = true;
				CarInflatorTransform.TyreL_Air_Check = true;
				timestop = false;
			}
		}
	}
}
