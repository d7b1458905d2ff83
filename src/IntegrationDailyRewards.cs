/*
 * While enabled, subscribes to the LanleRex daily-rewards claim event and adds each claimed reward
 * amount to the stored Diamond balance.
 */
using UnityEngine;

public class IntegrationDailyRewards : MonoBehaviour {

    void OnEnable()
    {
        LanleRex.DailyRewards.instance.onClaimPrize += OnClaimPrizeDailyRewards;
    }

    void OnDisable()
    {
        // Unsubscribing here keeps a disabled or destroyed component from receiving claims.
        LanleRex.DailyRewards.instance.onClaimPrize -= OnClaimPrizeDailyRewards;
    }

    public void OnClaimPrizeDailyRewards(int day)
    {
        LanleRex.Reward reward = LanleRex.DailyRewards.instance.GetReward(day);
        print(reward.unit);
        print(reward.reward);

        // Adds to the diamond balance that the shops spend, e.g. 100 stored plus reward 25 saves 125.
        int totalAmount = PlayerPrefs.GetInt("Diamond", 0);

        totalAmount += reward.reward;

        PlayerPrefs.SetInt("Diamond", totalAmount);

        PlayerPrefs.Save();


    }
}
