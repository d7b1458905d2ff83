using UnityEngine;
using System;
using System.Globalization;

namespace LanleRex
{
	/// <summary>
	/// Daily rewards. The panel's button calls ClaimPrize, which pays once a calendar day: the day
	/// goes up by one on consecutive days and starts over at 1 after a missed day or after the last
	/// reward. The day (1-based) and the date of the last claim are kept in PlayerPrefs, and
	/// onClaimPrize gets the day, which GetReward turns into its reward.
	/// </summary>
	public class DailyRewards : MonoBehaviour
	{
		public static DailyRewards instance;

		/// <summary>
		/// Day 1 is rewards[0].
		/// </summary>
		public Reward[] rewards;

		public delegate void OnClaimPrize(int day);
		public OnClaimPrize onClaimPrize;

		void Awake()
		{
			instance = this;
		}

		public Reward GetReward(int day)
		{
			return rewards[day - 1];
		}

		public void ClaimPrize()
		{
			// Dates are kept as "yyyy-MM-dd" in the invariant culture, so a change of the device
			// language does not change how a stored date compares.
			string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			string yesterday = DateTime.Today.AddDays(-1)
				.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			string lastClaim = PlayerPrefs.GetString("DailyRewards_LastClaim");
			if (lastClaim == today)
			{
				return;
			}
			int day = 1;
			if (lastClaim == yesterday)
			{
				day = PlayerPrefs.GetInt("DailyRewards_Day") + 1;
				if (day > rewards.Length)
				{
					day = 1;
				}
			}
			PlayerPrefs.SetInt("DailyRewards_Day", day);
			PlayerPrefs.SetString("DailyRewards_LastClaim", today);
			PlayerPrefs.Save();
			if (onClaimPrize != null)
			{
				onClaimPrize(day);
			}
		}
	}
}
