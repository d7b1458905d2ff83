/*
 * Checks music, the daily reward, the not-enough-cash popup, ads and the low-coin warning through
 * Play launches that share one prefs file. Between launches Saved rewrites a key in that file, so
 * a test can move the last claim back by days or set a balance. DaysAgo gives those dates as
 * yyyy-MM-dd. Most runs begin with a wait of six seconds or more, which reaches the main menu from
 * the first scene.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

public class RewardsTests
{
	/// <summary>Writes a saved key into the play's prefs file between launches, as another day or another balance would leave it.</summary>
	internal static void Saved(Play play, string key, object value)
	{
		// Any existing line for the key is dropped, so the key appears only once. Every line needs
		// at least one tab, since field 1 is read.
		string[] lines = File.ReadAllLines(play.PrefsFile).Where(l => l.Split('\t')[1] != key).ToArray();
		// Int values are written with type int and anything else as string, so a date from DaysAgo
		// is saved as a string line.
		File.WriteAllLines(play.PrefsFile, lines.Append((value is int ? "int" : "string") + "\t" + key + "\t" + value));
	}

	/// <summary>
	/// Invariant culture keeps the digits and separators fixed whatever the machine's locale.
	/// </summary>
	static string DaysAgo(int days) { return DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }

	[Fact]
	public void MusicButtonMutesTheMusicAndShowsItsStateAlsoWhenItStarts()
	{
		using (Play play = new Play())
		{
			// The muted state carries over the reload: after load MainMenu the button already
			// shows musicOff (7), before the second toggle unmutes.
			play.Run("wait 6", "press MainMenu Setting", "press MusicButton ToggleMusic", "get BackgroundMusic", "get MusicButton",
				"load MainMenu", "press MainMenu Setting", "get MusicButton", "press MusicButton ToggleMusic", "get BackgroundMusic", "get MusicButton");
			Assert.Contains("mute=True", play.Printed(3));
			Assert.Contains("sprite=musicOff", play.Printed(4));
			Assert.Contains("sprite=musicOff", play.Printed(7));
			Assert.Contains("mute=False", play.Printed(9));
			Assert.Contains("sprite=musicOn", play.Printed(10));
		}
	}

	[Fact]
	public void TheMiniGameScreenFadesTheMusicOutAndBackInWhenItGoesAway()
	{
		using (Play play = new Play())
		{
			// The trailing newline makes the match exact, so a volume of 0.5 would not pass. The
			// music is silent 1.1 s after entering Paint and back at 1 1.1 s after MainMenu loads.
			play.Run("load Paint", "wait 1.1", "get BackgroundMusic", "load MainMenu", "wait 1.1", "get BackgroundMusic");
			Assert.Contains("volume=0\n", play.Printed(2));
			Assert.Contains("volume=1\n", play.Printed(5));
		}
	}

	[Fact]
	public void TheDailyRewardAddsTheDaysDiamondsOnceADay()
	{
		using (Play play = new Play())
		{
			// The 300 first-run bonus plus 50 for day one gives 350, and a second claim on the
			// same day leaves 350.
			play.Run("wait 6.2", "press DailyZBonus_PannelMain ClaimPrize", "prefs", "press DailyZBonus_PannelMain ClaimPrize", "prefs");
			Assert.Contains("Diamond 350", play.Printed(2));
			Assert.Contains("Diamond 350", play.Printed(4));
		}
	}

	[Fact]
	public void TheDailyRewardGoesOnTheNextDayAndStartsOverAfterAMissedDay()
	{
		using (Play play = new Play())
		{
			play.Run("wait 6.2", "press DailyZBonus_PannelMain ClaimPrize");
			// Moving the last claim back one day makes the next claim day 2, worth 100: 350 + 100
			// = 450.
			Saved(play, "DailyRewards_LastClaim", DaysAgo(1));
			play.Run("wait 6.2", "press DailyZBonus_PannelMain ClaimPrize");
			Assert.Equal(2, play.Pref("DailyRewards_Day"));
			Assert.Equal(450, play.Pref("Diamond"));
			// Two days back counts as a missed day, so the cycle restarts at day 1 and adds 50,
			// giving 500.
			Saved(play, "DailyRewards_LastClaim", DaysAgo(2));
			play.Run("wait 6.2", "press DailyZBonus_PannelMain ClaimPrize");
			Assert.Equal(1, play.Pref("DailyRewards_Day"));
			Assert.Equal(500, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void NotEnoughCashPopupOpensTheShopAndClosesAfterItsClips()
	{
		using (Play play = new Play())
		{
			// Each popup closes between 0.5 and 0.6 s after its close clip, checked at answers 6
			// and 8, 13 and 15, and 18 and 20. Continue plays the Free clip, and Close also makes
			// the android call.
			play.Run("wait 6", "press MainMenu Shop", "press NotEnoughCash BuyCoins", "get In_App_Pannel", "press NotEnoughCash BuyCoins_Close",
				"wait 0.5", "get In_App_Pannel", "wait 0.1", "get In_App_Pannel", "press NotEnoughCash StaticAd", "press NotEnoughCash VideoAd",
				"press NotEnoughCash Continue", "wait 0.5", "get CollectCoins", "wait 0.1", "get CollectCoins",
				"press NotEnoughCash Close", "wait 0.5", "get NotEnoughCash", "wait 0.1", "get NotEnoughCash");
			Assert.Contains("event Buy_Coins_Button_Press", play.Printed(2));
			Assert.Contains("In_App_Pannel active", play.Printed(3));
			Assert.Contains("anim In_App_Pannel_Anim PopupClose", play.Printed(4));
			Assert.Contains("In_App_Pannel active", play.Printed(6));
			Assert.Contains("In_App_Pannel inactive", play.Printed(8));
			Assert.Contains("event Static_Ad_Button_Press", play.Printed(9));
			Assert.Contains("event Video_Ad_Button_Press", play.Printed(10));
			Assert.Contains("anim Free PopupClose", play.Printed(11));
			Assert.Contains("CollectCoins active", play.Printed(13));
			Assert.Contains("CollectCoins inactive", play.Printed(15));
			Assert.Contains("anim Not_Enough_Cash_Anim PopupClose", play.Printed(16));
			Assert.Contains("android chaping", play.Printed(16));
			Assert.Contains("NotEnoughCash active", play.Printed(18));
			Assert.Contains("NotEnoughCash inactive", play.Printed(20));
		}
	}

	[Fact]
	public void AdsReachThePhoneAndOnlyThePhonesAnswerToAWatchedAdAddsFiftyDiamonds()
	{
		using (Play play = new Play())
		{
			// JiaJinBi cannot be pressed, and U_Levels leaves UnlockLevels at 0. The balance stays
			// 300 until JiaJinBi is called on the DorbeDor left after the run, which adds 50.
			play.Run("wait 6", "press DorbeDor chapingGame", "press DorbeDor jiliGame", "press DorbeDor JiaJinBi", "press MainMenu U_Levels");
			Assert.Contains("android chaping", play.Printed(1));
			Assert.Contains("android jili", play.Printed(2));
			Assert.Contains("JiaJinBi on DorbeDor is not a button", play.Printed(3));
			Assert.Equal(300, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("UnlockLevels"));
			UnityEngine.Object.FindObjectOfType<DorbeDor>().JiaJinBi();
			Assert.Equal(350, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void LowCoinWarningShowsOnceUntilTheBalanceIsBackAboveAHundred()
	{
		using (Play play = new Play())
		{
			// get Warning is the third command, so its answer is Printed(2).
			string[] level = { "load LevelSelection", "wait 0.2", "get Warning" };
			Saved(play, "Diamond", 80);
			play.Run(level);
			Assert.Contains("Warning active", play.Printed(2));
			// A second launch at the same balance of 80 leaves the warning off.
			play.Run(level);
			Assert.Contains("Warning inactive", play.Printed(2));
			// A balance of 120 clears the Warning key back to 0, so the next drop to 80 shows the
			// warning again.
			Saved(play, "Diamond", 120);
			play.Run(level);
			Assert.Equal(0, play.Pref("Warning"));
			Saved(play, "Diamond", 80);
			play.Run(level);
			Assert.Contains("Warning active", play.Printed(2));
		}
	}
}
