using UnityEngine;
using UnityEngine.UI;

public class LeaderBoardScore : MonoBehaviour {

    public Text Score_Check;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Re-read every frame; a missing LB_Score key shows 0.
        Score_Check.text = PlayerPrefs.GetInt("LB_Score").ToString();

    }
}
