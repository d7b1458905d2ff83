using UnityEngine;

public class IntegrationDailyRewards : MonoBehaviour {

    /// <summary>
    /// Paired with OnDisable so the handler is not left on the shared instance.
    /// </summary>
    void OnEnable()
    {
        LanleRex.DailyRewards.instance.onClaimPrize += OnClaimPrizeDailyRewards;
    }

    void OnDisable()
    {
        LanleRex.DailyRewards.instance.onClaimPrize -= OnClaimPrizeDailyRewards;
    }

    public void OnClaimPrizeDailyRewards(int day)
    {
        LanleRex.Reward reward = LanleRex.DailyRewards.instance.GetReward(day);
        print(reward.unit);
        print(reward.reward);

        // Adds to the saved total, e.g. 100 stored plus reward 25 saves 125.
        int totalAmount = PlayerPrefs.GetInt("MY_REWARD_KEY", 0);

        totalAmount += reward.reward;

        PlayerPrefs.SetInt("MY_REWARD_KEY", totalAmount);

        PlayerPrefs.Save();


    }
}
