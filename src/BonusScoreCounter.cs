using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MainMenu.BonusCalculation enables this one second after Claim. While enabled, the Text on this
/// object counts up from 0 to the "Diamond" balance, taking about one second.
/// </summary>
public class BonusScoreCounter : MonoBehaviour {
	float count;

	// Update is called once per frame
	void Update ()
	{
		int Diamond = PlayerPrefs.GetInt("Diamond");
		if (count < Diamond)
		{
			count += Diamond * Time.deltaTime;
			if (count > Diamond)
			{
				count = Diamond;
			}
		}
		GetComponent<Text>().text = ((int)count).ToString();
	}
}
