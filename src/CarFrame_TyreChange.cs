/*
 * Runs a tyre-change scene: it pauses and resumes from the Escape key or from buttons, and handles
 * picks from four wheel panels with six choices each. A pause sets Time.timeScale to 0, turns off
 * the canvas AudioListener, shows the menu and background particle, and disables ClickSound and
 * eight DragTransform components; a resume undoes each step. The count field keeps the Escape key
 * and the buttons in step. A pick sets a static flag on one of the CarFrame_Wheel classes, shows
 * that group's wheel object, writes six PlayerPrefs keys with exactly one set to 1, plays
 * "PannelDown" and hides the panel 1.5 seconds later through Invoke.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;


public class CarFrame_TyreChange : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it and other classes can set it; it starts false, and while
	/// it is false Update ignores Escape entirely, though MenuButton and ResumeButton still work.
	/// </summary>
	public static bool Back_Key_Functionality;
	/// <summary>
	/// Its ClickSound component is switched off for the length of a pause and back on at resume.
	/// </summary>
	public GameObject Click_Sound;
	public GameObject Menu_Pannel; 
	public GameObject BG_Particle;
	public AudioClip Click;
	/// <summary>
	/// Must carry an AudioListener, because both pause paths and both resume paths call
	/// GetComponent&lt;AudioListener&gt;() on it and set enabled.
	/// </summary>
	public GameObject Canvas;
	/// <summary>
	/// Needs at least eight elements, each with a DragTransform; pause and resume touch indices 0
	/// to 7 only, so a shorter array throws IndexOutOfRangeException and extra elements stay
	/// draggable.
	/// </summary>
	public GameObject[] Frame_Transform;
	public AudioClip PannelOut;
	/// <summary>
	/// Shared by all four panels: WheelClosePannel, WheelClosePannel2, WheelClosePannel3 and
	/// WheelClosePannel4 each deactivate it, and no method here activates it again.
	/// </summary>
	public GameObject Clickable;
	/// <summary>
	/// Shown by every group-one pick (Wheel1 to Wheel6); WheelTransform2 to WheelTransform4 belong
	/// to groups two to four in the same way.
	/// </summary>
	public GameObject WheelTransform1;
	public GameObject WheelTransform2;
	public GameObject WheelTransform3;
	public GameObject WheelTransform4;
	/// <summary>
	/// Must hold a legacy Animation with a clip named "PannelDown"; the other *PannelAnim fields
	/// need the same clip for their groups.
	/// </summary>
	public GameObject WheelPannelAnim;
	public GameObject WheelPannel;
	public GameObject Wheel2PannelAnim;
	public GameObject Wheel2Pannel;
	public GameObject Wheel3PannelAnim;
	public GameObject Wheel3Pannel;
	public GameObject Wheel4PannelAnim;
	public GameObject Wheel4Pannel;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	/// <summary>
	/// Back-key toggle state: 0 means the next Escape pauses, 1 means the next Escape resumes. The
	/// Escape pause and MenuButton move it to 1; the Escape resume and ResumeButton put it back to 0.
	/// </summary>
	int count;

	// Update is called once per frame
	void Update () 
	{
		// Only this flag gates the Escape handling; count is left unchanged while it is false, so
		// the toggle resumes where it stopped.
		if(Back_Key_Functionality)
		{
			// Update keeps running at timeScale 0, so this check still sees Escape during a pause,
			// which is what lets the same key resume.
			if(Input.GetKeyDown(KeyCode.Escape)) 
			{
				// count is 0 or 1 in the shown code; a value set elsewhere would match neither
				// branch and Escape would do nothing.
				if(count == 0)
				{
					Analytics.CustomEvent("CarFrame_TyreChange_BackKey_Pause", new Dictionary<string, object>());
					// Stops scaled time, so a WheelClosePannel call pending from Invoke waits
					// until time runs again.
					Time.timeScale = 0;
					Canvas.GetComponent<AudioListener>().enabled = false;

					// PlayerPrefs.GetInt returns 0 for a missing key, so the click plays by
					// default and is silenced only when "B" is stored as exactly 1.
					if(PlayerPrefs.GetInt("B") != 1)
					{
						// PlayClipAtPoint makes a temporary AudioSource at this object's position
						// and removes it after the clip ends.
						AudioSource.PlayClipAtPoint(Click,transform.position);
					}

					// The menu and particle go on in the same frame as the time stop, so the menu
					// is visible the moment the scene freezes.
					Menu_Pannel.SetActive(true);
					BG_Particle.SetActive(true);
					Click_Sound.GetComponent<ClickSound>().enabled = false;
					// Dragging is turned off for each frame so the pieces can't be moved behind
					// the menu while time is stopped.
					Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
					Frame_Transform[7].GetComponent<DragTransform>().enabled = false;

					// count 1 marks the pause, so the next Escape resumes.
					count++;
				}

				else if(count == 1)
				{
					// Each DragTransform is turned back on before time restarts, the reverse of
					// the pause order.
					Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
					Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
					Analytics.CustomEvent("CarFrame_TyreChange_BackKey_Resume", new Dictionary<string, object>());
					Canvas.GetComponent<AudioListener>().enabled = true;
					// Restores normal speed; a WheelClosePannel call left pending from before the
					// pause then fires once its remaining delay has passed.
					Time.timeScale = 1;
					BG_Particle.SetActive(false);

					if(PlayerPrefs.GetInt("B") != 1)
					{
						AudioSource.PlayClipAtPoint(Click,transform.position);
					}

					Click_Sound.GetComponent<ClickSound>().enabled = true;
					Menu_Pannel.SetActive(false);
					// Resetting to 0 makes the next Escape pause again, closing the two-state
					// cycle.
					count = 0;
				}

		    }
			
		}	
	}


	/// <summary>
	/// Button version of the Escape pause. It sets count to 1, as that pause does, so the next
	/// Escape resumes.
	/// </summary>
	public void MenuButton()
	{
		Analytics.CustomEvent("CarFrame_TyreChange_Pause", new Dictionary<string, object>());
		count = 1;
		Time.timeScale = 0;
		Canvas.GetComponent<AudioListener>().enabled = false;

		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(Click,transform.position);
		}

		Menu_Pannel.SetActive(true);
		BG_Particle.SetActive(true);
		Click_Sound.GetComponent<ClickSound>().enabled = false;
		Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
		Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
	}

	/// <summary>
	/// Button version of the Escape resume; setting count to 0 means the next Escape pauses,
	/// whichever path paused the scene.
	/// </summary>
	public void ResumeButton()
	{
		Analytics.CustomEvent("CarFrame_TyreChange_Resume", new Dictionary<string, object>());
		count = 0;
		Time.timeScale = 1;
		BG_Particle.SetActive(false);
		Canvas.GetComponent<AudioListener>().enabled = true;

		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(Click,transform.position);
		}

		Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
		Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
		Click_Sound.GetComponent<ClickSound>().enabled = true;
		Menu_Pannel.SetActive(false);
	}

	/// <summary>
	/// Hides only the menu and leaves time scale, listener, particle, ClickSound and drag state as
	/// they were.
	/// </summary>
	void Resume_Button()
	{
		Menu_Pannel.SetActive(false);
	}

	/// <summary>
	/// Picks choice 1 in group one; Wheel2 to Wheel6 differ only in which CFWheel key gets 1.
	/// </summary>
	public void Wheel1()
	{
		// All six group-one picks send this same event name, so the event alone does not tell the
		// choices apart; the choice is recorded only in the PlayerPrefs keys below.
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   // Uses PannelOut instead of Click, under the same "B" check as the pause sounds.
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		// Sets the static CF_1_Wheel1 field on CarFrame_Wheel1; every group-one pick sets the same
		// field regardless of the choice.
		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		// Set to true by every pick in every group; nothing in the shown code sets it back.
		PlayerPrefsInflator.InflatorCheck = true;
		// Writes all six keys so exactly one holds 1: here 1,0,0,0,0,0, and Wheel3 writes
		// 0,0,1,0,0,0, so an earlier pick is always overwritten.
		PlayerPrefs.SetInt("CFWheel1",1);
		PlayerPrefs.SetInt("CFWheel2",0);
		PlayerPrefs.SetInt("CFWheel3",0);
		PlayerPrefs.SetInt("CFWheel4",0);
		PlayerPrefs.SetInt("CFWheel5",0);
		PlayerPrefs.SetInt("CFWheel6",0);

		// Starts the panel's slide-out clip, which runs during the 1.5-second delay before the
		// panel is deactivated.
		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		// Invoke finds the method by its string name, so renaming WheelClosePannel without this
		// string makes the call fail at run time, not at compile time.
		Invoke("WheelClosePannel",1.5f);
	}

	/// <summary>
	/// Same as Wheel1 except CFWheel2 is the key set to 1; it still shows WheelTransform1 and sets
	/// CarFrame_Wheel1.CF_1_Wheel1.
	/// </summary>
	public void Wheel2()
	{
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CFWheel1",0);
		PlayerPrefs.SetInt("CFWheel2",1);
		PlayerPrefs.SetInt("CFWheel3",0);
		PlayerPrefs.SetInt("CFWheel4",0);
		PlayerPrefs.SetInt("CFWheel5",0);
		PlayerPrefs.SetInt("CFWheel6",0);

		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel",1.5f);
	}

	/// <summary>
	/// Same as Wheel1 except CFWheel3 is the key set to 1.
	/// </summary>
	public void Wheel3()
	{
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CFWheel1",0);
		PlayerPrefs.SetInt("CFWheel2",0);
		PlayerPrefs.SetInt("CFWheel3",1);
		PlayerPrefs.SetInt("CFWheel4",0);
		PlayerPrefs.SetInt("CFWheel5",0);
		PlayerPrefs.SetInt("CFWheel6",0);
		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel",1.5f);
	}

	/// <summary>
	/// Same as Wheel1 except CFWheel4 is the key set to 1.
	/// </summary>
	public void Wheel4()
	{
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CFWheel1",0);
		PlayerPrefs.SetInt("CFWheel2",0);
		PlayerPrefs.SetInt("CFWheel3",0);
		PlayerPrefs.SetInt("CFWheel4",1);
		PlayerPrefs.SetInt("CFWheel5",0);
		PlayerPrefs.SetInt("CFWheel6",0);
		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel",1.5f);
	}

	/// <summary>
	/// Same as Wheel1 except CFWheel5 is the key set to 1.
	/// </summary>
	public void Wheel5()
	{
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		 AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CFWheel1",0);
		PlayerPrefs.SetInt("CFWheel2",0);
		PlayerPrefs.SetInt("CFWheel3",0);
		PlayerPrefs.SetInt("CFWheel4",0);
		PlayerPrefs.SetInt("CFWheel5",1);
		PlayerPrefs.SetInt("CFWheel6",0);
		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel",1.5f);
	}

	/// <summary>
	/// Same as Wheel1 except CFWheel6 is the key set to 1.
	/// </summary>
	public void Wheel6()
	{
		Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel1.CF_1_Wheel1 = true;
		WheelTransform1.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CFWheel1",0);
		PlayerPrefs.SetInt("CFWheel2",0);
		PlayerPrefs.SetInt("CFWheel3",0);
		PlayerPrefs.SetInt("CFWheel4",0);
		PlayerPrefs.SetInt("CFWheel5",0);
		PlayerPrefs.SetInt("CFWheel6",1);
		WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel",1.5f);
	}



	/// <summary>
	/// Runs only through the Invoke calls in Wheel1 to Wheel6; it hides the shared Clickable as
	/// well as the group-one panel.
	/// </summary>
	void WheelClosePannel()
	{
		Clickable.SetActive(false);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Reopens the group-one panel but does not reactivate Clickable; if it is pressed within 1.5
	/// seconds of a pick, the pending WheelClosePannel hides the panel again.
	/// </summary>
	public void Wheel1Button()
	{
		if(PlayerPrefs.GetInt("B") != 1)
		{
		 AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		WheelPannel.SetActive(true);
	}

	/// <summary>
	/// Group-two pick 1: it sets CarFrame_Wheel2.CF_1_Wheel1, shows WheelTransform2 and writes the
	/// CF2Wheel keys; Wheel_2_2 to Wheel_2_6 differ only in which key gets 1.
	/// </summary>
	public void Wheel_2_1()
	{
		// The six group-two picks share this one event name, as the group-one picks share theirs.
		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		 AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		// Example: this writes CF2Wheel1=1 and 0 for CF2Wheel2 to CF2Wheel6; the CFWheel, CF3Wheel
		// and CF4Wheel keys of the other groups stay as they were.
		PlayerPrefs.SetInt("CF2Wheel1",1);
		PlayerPrefs.SetInt("CF2Wheel2",0);
		PlayerPrefs.SetInt("CF2Wheel3",0);
		PlayerPrefs.SetInt("CF2Wheel4",0);
		PlayerPrefs.SetInt("CF2Wheel5",0);
		PlayerPrefs.SetInt("CF2Wheel6",0);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		// Closes through WheelClosePannel2, which is tied to Wheel2Pannel, after 1.5 seconds of
		// scaled time.
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Same as Wheel_2_1 except CF2Wheel2 is the key set to 1.
	/// </summary>
	public void Wheel_2_2()
	{
		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF2Wheel1",0);
		PlayerPrefs.SetInt("CF2Wheel2",1);
		PlayerPrefs.SetInt("CF2Wheel3",0);
		PlayerPrefs.SetInt("CF2Wheel4",0);
		PlayerPrefs.SetInt("CF2Wheel5",0);
		PlayerPrefs.SetInt("CF2Wheel6",0);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Same as Wheel_2_1 except CF2Wheel3 is the key set to 1.
	/// </summary>
	public void Wheel_2_3()
	{
		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF2Wheel1",0);
		PlayerPrefs.SetInt("CF2Wheel2",0);
		PlayerPrefs.SetInt("CF2Wheel3",1);
		PlayerPrefs.SetInt("CF2Wheel4",0);
		PlayerPrefs.SetInt("CF2Wheel5",0);
		PlayerPrefs.SetInt("CF2Wheel6",0);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Same as Wheel_2_1 except CF2Wheel4 is the key set to 1.
	/// </summary>
	public void Wheel_2_4()
	{

		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF2Wheel1",0);
		PlayerPrefs.SetInt("CF2Wheel2",0);
		PlayerPrefs.SetInt("CF2Wheel3",0);
		PlayerPrefs.SetInt("CF2Wheel4",1);
		PlayerPrefs.SetInt("CF2Wheel5",0);
		PlayerPrefs.SetInt("CF2Wheel6",0);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Same as Wheel_2_1 except CF2Wheel5 is the key set to 1.
	/// </summary>
	public void Wheel_2_5()
	{
		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF2Wheel1",0);
		PlayerPrefs.SetInt("CF2Wheel2",0);
		PlayerPrefs.SetInt("CF2Wheel3",0);
		PlayerPrefs.SetInt("CF2Wheel4",0);
		PlayerPrefs.SetInt("CF2Wheel5",1);
		PlayerPrefs.SetInt("CF2Wheel6",0);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Same as Wheel_2_1 except CF2Wheel6 is the key set to 1.
	/// </summary>
	public void Wheel_2_6()
	{
		Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel2.CF_1_Wheel1 = true;
		WheelTransform2.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF2Wheel1",0);
		PlayerPrefs.SetInt("CF2Wheel2",0);
		PlayerPrefs.SetInt("CF2Wheel3",0);
		PlayerPrefs.SetInt("CF2Wheel4",0);
		PlayerPrefs.SetInt("CF2Wheel5",0);
		PlayerPrefs.SetInt("CF2Wheel6",1);
		Wheel2PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel2",1.5f);
	}
	/// <summary>
	/// Invoked only from the group-two picks; it hides Clickable and Wheel2Pannel.
	/// </summary>
	void WheelClosePannel2()
	{
		Clickable.SetActive(false);
		Wheel2Pannel.SetActive(false);
	}

	/// <summary>
	/// Reopens the group-two panel with the PannelOut sound; Clickable stays as it is.
	/// </summary>
	public void Wheel2Button()
	{
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Wheel2Pannel.SetActive(true);
	}

	/// <summary>
	/// Group-three pick 1: it sets CarFrame_Wheel3.CF_1_Wheel1, shows WheelTransform3 and writes
	/// the six CF3Wheel keys; Wheel_3_2 to Wheel_3_6 move the 1 to their own index.
	/// </summary>
	public void Wheel_3_1()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",1);
		PlayerPrefs.SetInt("CF3Wheel2",0);
		PlayerPrefs.SetInt("CF3Wheel3",0);
		PlayerPrefs.SetInt("CF3Wheel4",0);
		PlayerPrefs.SetInt("CF3Wheel5",0);
		PlayerPrefs.SetInt("CF3Wheel6",0);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Same as Wheel_3_1 except CF3Wheel2 is the key set to 1.
	/// </summary>
	public void Wheel_3_2()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",0);
		PlayerPrefs.SetInt("CF3Wheel2",1);
		PlayerPrefs.SetInt("CF3Wheel3",0);
		PlayerPrefs.SetInt("CF3Wheel4",0);
		PlayerPrefs.SetInt("CF3Wheel5",0);
		PlayerPrefs.SetInt("CF3Wheel6",0);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Same as Wheel_3_1 except CF3Wheel3 is the key set to 1.
	/// </summary>
	public void Wheel_3_3()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",0);
		PlayerPrefs.SetInt("CF3Wheel2",0);
		PlayerPrefs.SetInt("CF3Wheel3",1);
		PlayerPrefs.SetInt("CF3Wheel4",0);
		PlayerPrefs.SetInt("CF3Wheel5",0);
		PlayerPrefs.SetInt("CF3Wheel6",0);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Same as Wheel_3_1 except CF3Wheel4 is the key set to 1.
	/// </summary>
	public void Wheel_3_4()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",0);
		PlayerPrefs.SetInt("CF3Wheel2",0);
		PlayerPrefs.SetInt("CF3Wheel3",0);
		PlayerPrefs.SetInt("CF3Wheel4",1);
		PlayerPrefs.SetInt("CF3Wheel5",0);
		PlayerPrefs.SetInt("CF3Wheel6",0);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Same as Wheel_3_1 except CF3Wheel5 is the key set to 1.
	/// </summary>
	public void Wheel_3_5()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",0);
		PlayerPrefs.SetInt("CF3Wheel2",0);
		PlayerPrefs.SetInt("CF3Wheel3",0);
		PlayerPrefs.SetInt("CF3Wheel4",0);
		PlayerPrefs.SetInt("CF3Wheel5",1);
		PlayerPrefs.SetInt("CF3Wheel6",0);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Same as Wheel_3_1 except CF3Wheel6 is the key set to 1.
	/// </summary>
	public void Wheel_3_6()
	{
		Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel3.CF_1_Wheel1 = true;
		WheelTransform3.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF3Wheel1",0);
		PlayerPrefs.SetInt("CF3Wheel2",0);
		PlayerPrefs.SetInt("CF3Wheel3",0);
		PlayerPrefs.SetInt("CF3Wheel4",0);
		PlayerPrefs.SetInt("CF3Wheel5",0);
		PlayerPrefs.SetInt("CF3Wheel6",1);
		Wheel3PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel3",1.5f);
	}
	/// <summary>
	/// Invoked only from the group-three picks; it hides Clickable and Wheel3Pannel.
	/// </summary>
	void WheelClosePannel3()
	{
		Clickable.SetActive(false);
		Wheel3Pannel.SetActive(false);
	}

	/// <summary>
	/// Reopens the group-three panel; a close still pending from a pick made within the last 1.5
	/// seconds will hide it again.
	/// </summary>
	public void Wheel3Button()
	{
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Wheel3Pannel.SetActive(true);
	}

	/// <summary>
	/// Group-four pick 1: it sets CarFrame_Wheel4.CF_1_Wheel1, shows WheelTransform4 and writes the
	/// six CF4Wheel keys; Wheel_4_2 to Wheel_4_6 move the 1 to their own index.
	/// </summary>
	public void Wheel_4_1()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",1);
		PlayerPrefs.SetInt("CF4Wheel2",0);
		PlayerPrefs.SetInt("CF4Wheel3",0);
		PlayerPrefs.SetInt("CF4Wheel4",0);
		PlayerPrefs.SetInt("CF4Wheel5",0);
		PlayerPrefs.SetInt("CF4Wheel6",0);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Same as Wheel_4_1 except CF4Wheel2 is the key set to 1.
	/// </summary>
	public void Wheel_4_2()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",0);
		PlayerPrefs.SetInt("CF4Wheel2",1);
		PlayerPrefs.SetInt("CF4Wheel3",0);
		PlayerPrefs.SetInt("CF4Wheel4",0);
		PlayerPrefs.SetInt("CF4Wheel5",0);
		PlayerPrefs.SetInt("CF4Wheel6",0);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Same as Wheel_4_1 except CF4Wheel3 is the key set to 1.
	/// </summary>
	public void Wheel_4_3()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",0);
		PlayerPrefs.SetInt("CF4Wheel2",0);
		PlayerPrefs.SetInt("CF4Wheel3",1);
		PlayerPrefs.SetInt("CF4Wheel4",0);
		PlayerPrefs.SetInt("CF4Wheel5",0);
		PlayerPrefs.SetInt("CF4Wheel6",0);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Same as Wheel_4_1 except CF4Wheel4 is the key set to 1.
	/// </summary>
	public void Wheel_4_4()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",0);
		PlayerPrefs.SetInt("CF4Wheel2",0);
		PlayerPrefs.SetInt("CF4Wheel3",0);
		PlayerPrefs.SetInt("CF4Wheel4",1);
		PlayerPrefs.SetInt("CF4Wheel5",0);
		PlayerPrefs.SetInt("CF4Wheel6",0);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Same as Wheel_4_1 except CF4Wheel5 is the key set to 1.
	/// </summary>
	public void Wheel_4_5()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",0);
		PlayerPrefs.SetInt("CF4Wheel2",0);
		PlayerPrefs.SetInt("CF4Wheel3",0);
		PlayerPrefs.SetInt("CF4Wheel4",0);
		PlayerPrefs.SetInt("CF4Wheel5",1);
		PlayerPrefs.SetInt("CF4Wheel6",0);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Same as Wheel_4_1 except CF4Wheel6 is the key set to 1.
	/// </summary>
	public void Wheel_4_6()
	{
		Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}

		CarFrame_Wheel4.CF_1_Wheel1 = true;
		WheelTransform4.SetActive(true);
		PlayerPrefsInflator.InflatorCheck = true;
		PlayerPrefs.SetInt("CF4Wheel1",0);
		PlayerPrefs.SetInt("CF4Wheel2",0);
		PlayerPrefs.SetInt("CF4Wheel3",0);
		PlayerPrefs.SetInt("CF4Wheel4",0);
		PlayerPrefs.SetInt("CF4Wheel5",0);
		PlayerPrefs.SetInt("CF4Wheel6",1);
		Wheel4PannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("WheelClosePannel4",1.5f);
	}
	/// <summary>
	/// Invoked only from the group-four picks; it hides Clickable and Wheel4Pannel.
	/// </summary>
	void WheelClosePannel4()
	{
		Clickable.SetActive(false);
		Wheel4Pannel.SetActive(false);
	}

	/// <summary>
	/// Reopens the group-four panel with the PannelOut sound unless "B" is 1; Clickable stays as it
	/// is.
	/// </summary>
	public void Wheel4Button()
	{
		if(PlayerPrefs.GetInt("B") != 1)
		{
		   AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Wheel4Pannel.SetActive(true);
	}
}
