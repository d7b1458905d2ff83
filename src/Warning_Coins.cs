using UnityEngine;

public class Warning_Coins : MonoBehaviour 
{
public GameObject Warning;
public static bool Check_Coins;

void Start () 
	{
        Check_Coins=true;
        
	}
	
void Update () 
{


if(PlayerPrefs.GetInt("Warning")!=1)
{
// Shows at most once per scene load through Check_Coins, and the saved Warning=1 blocks repeats
// across loads.
if(PlayerPrefs.GetInt("Diamond") <=100 && Check_Coins == true)
                    {
                     Warning.SetActive(true);
                     Check_Coins = false;
                     PlayerPrefs.SetInt("Warning",1);
                    }
}

// Above 100 diamonds the saved block is cleared so a later drop can warn again.
if(PlayerPrefs.GetInt("Diamond") >100)
{
PlayerPrefs.SetInt("Warning",0);
}	
}
}
