/*
 * Drives the not-enough-cash popup and its in-app purchase panel from UI button handlers. Closing
 * actions play a "PopupClose" animation, then use Invoke with a 0.6 second delay to deactivate
 * objects after it has played. Opening and closing the purchase panel swaps which panel has its
 * Image enabled and toggles Free_Cash. Several handlers log a custom Analytics event or pass
 * "chaping" to CallAndroidUtil.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class NotEnoughCash : MonoBehaviour {

	public GameObject CollectCoins, Free, NO_Ads, Not_Enough_Cash, Free_Cash, In_App_Pannel_Glow, In_App_Pannel, In_App_Pannel_Anim, Not_Enough_Cash_Anim;

	void Start () {
	}
	
	public void Close()
	{
        Not_Enough_Cash_Anim.GetComponent<Animation> ().Play ("PopupClose");
		NO_Ads.SetActive (false);
        // Close_1 is named by string here, so renaming that method silently stops the panel from
        // being hidden.
        Invoke ("Close_1", 0.6f);
        Debug.Log("!!!!!!-------出去-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    
    void Close_1()
	{
        Not_Enough_Cash.SetActive (false);
	}

	public void StaticAd()
	{
		// Records only the event name; the parameter dictionary is empty.
		Analytics.CustomEvent("Static_Ad_Button_Press", new Dictionary<string, object>
		{
		});
	}

	public void VideoAd()
	{
		Analytics.CustomEvent("Video_Ad_Button_Press", new Dictionary<string, object>
		{
		});
	}

	public void BuyCoins()
	{
        In_App_Pannel.GetComponent<Image> ().enabled = true;
		Not_Enough_Cash.GetComponent<Image> ().enabled = false;
		In_App_Pannel.SetActive (true);
		Free_Cash.SetActive (false);

		Analytics.CustomEvent("Buy_Coins_Button_Press", new Dictionary<string, object>
		{
		});
        Debug.Log("!!!!!!-------进去-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    public void BuyCoins_Close()
	{
		In_App_Pannel.GetComponent<Image> ().enabled = false;
		Not_Enough_Cash.GetComponent<Image> ().enabled = true;
		Free_Cash.SetActive (true);
        In_App_Pannel_Anim.GetComponent<Animation> ().Play ("PopupClose");
        In_App_Pannel_Glow.SetActive (false);
        // t1 later restores the glow object so the panel shows it again on the next opening.
        Invoke ("t1", 0.6f);
        Debug.Log("!!!!!!-------出去-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

	void t1()
	{
		In_App_Pannel_Glow.SetActive (true);
		In_App_Pannel.SetActive (false);
	}

	public void Continue()
	{
        Video_AdClose();
	}
    
    void Video_AdClose()
    {
        Free.GetComponent<Animation> ().Play ("PopupClose");
        Invoke ("Close_Video_Ad", 0.6f);  
    }

    void Close_Video_Ad()
    {
        CollectCoins.SetActive (false);
    }
}
