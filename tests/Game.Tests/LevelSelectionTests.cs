/*
 * Drives level selection with prefs written beforehand. It covers the locks and prices shown on
 * load, each station's intro and task view, buying locked stations, finishing a station and the
 * unlock that follows, and the exits to the main menu, car assembly and restart. Theory rows pair
 * each station's button with the keys and object indices it uses, as their numbering differs
 * between stations.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class LevelSelectionTests
{
	/// <summary>A saved game: the keys given as name, value pairs.</summary>
	static void Saved(Play play, params object[] keys)
	{
		// keys.Length / 2 rounds down, so a trailing name without a value is dropped. Each pair
		// becomes one line and the file is replaced.
		File.WriteAllLines(play.PrefsFile, Enumerable.Range(0, keys.Length / 2).Select(i => "int\t" + keys[2 * i] + "\t" + keys[2 * i + 1]));
	}

	[Fact]
	public void ScreenHidesTheUnlockedLocksShowsThePricesAndHighlightsTheLKeyStation()
	{
		using (Play play = new Play())
		{
			Saved(play, "ChassisRepair_B_Locked", 1, "L3", 1);
			play.Run("load LevelSelection", "wait 2.1", "get ChassisRepair_L", "get Electrician_L", "get P_Level3", "get Glow2", "get Stars2", "show");
			Assert.Contains("anim LevelSelectionPannel CR", play.Printed(0) + play.Printed(1));
			Assert.Contains("inactive", play.Printed(2));
			Assert.Contains(" active", play.Printed(3));
			Assert.Contains("text=150", play.Printed(4));
			Assert.Contains(" active", play.Printed(5));
			Assert.Contains(" active", play.Printed(6));
			// Multiline makes ^ and $ match per line, so exactly one listed line may be Levels
			// plus one digit.
			Assert.Single(Regex.Matches(play.Printed(7), @"^Levels\d$", RegexOptions.Multiline));
		}
	}

	[Theory]
	[InlineData("Tyre_Shop", 0, "Car1_Task", "C_L1", 5.5)]
	[InlineData("Electrician_Shop", 1, "Car2_Task", "C_L2", 31.5)]
	[InlineData("ChassisRepair_Shop", 2, "Car_3Tasks", "C_L3", 9.5)]
	[InlineData("CarWash_Shop", 4, "Car_4Tasks", "C_L4", 8.5)]
	[InlineData("CarDenting_Shop", 3, "Car_5Tasks", "C_L5", 5.5)]
	[InlineData("CarPaint_Shop", 5, "Car_6Tasks", "C_L6", 48.5)]
	[InlineData("CarFuel_Shop", 6, "Car7Tasks", "C_L7", 18.5)]
	public void EnteringAStationRunsItsIntroThenOpensItsTasksAndMusic(string pick, int slot, string task, string key, double bw)
	{
		using (Play play = new Play())
		{
			// For Tyre_Shop (bw 5.5) the press is at 0.1 s and the checks at 5.5 s find BW on and
			// Tasks0 off. One second later BW is off and Tasks0 and GameMusic0 are on.
			play.Run("load LevelSelection", "wait 0.1", "press Select_Level " + pick, "get Car1_Tasks",
				"wait " + (bw - 0.1), "get BW", "get Tasks" + slot, "wait 1", "get BW", "get Tasks" + slot, "get GameMusic" + slot, "get GlowDirect0");
			Assert.Contains(task + " enabled", play.Printed(3));
			Assert.Contains(" active", play.Printed(5));
			Assert.Contains("inactive", play.Printed(6));
			Assert.Contains("inactive", play.Printed(8));
			Assert.Contains(" active", play.Printed(9));
			Assert.Contains(" active", play.Printed(10));
			Assert.Contains("inactive", play.Printed(11));
			Assert.Equal(1, play.Pref(key));
			// Only the picked station's C_L key is set, so the seven sum to 1.
			Assert.Equal(1, Enumerable.Range(1, 7).Sum(i => play.Pref("C_L" + i)));
		}
	}

	[Fact]
	public void BuyingTheSixLockedStationsTakesTheirPrices()
	{
		string[] shops = { "Electrician", "Chassis", "CarWash", "DentingShop", "PaintShop", "FuelShop" };
		// Press names and saved lock names differ only for Chassis, hence two arrays.
		string[] locks = { "Electrician", "ChassisRepair", "CarWash", "DentingShop", "PaintShop", "FuelShop" };
		using (Play play = new Play())
		{
			// 100 + 150 + 200 + 250 + 300 + 350 = 1350, spent to 0 by the six buys.
			Saved(play, "Diamond", 100 + 150 + 200 + 250 + 300 + 350);
			play.Run(new[] { "load LevelSelection", "wait 0.1" }
				.Concat(shops.SelectMany(s => new[] { "press Select_Level " + s + "_locked", "press Select_Level " + s + "_Unlocked", "press Select_Level " + s + "_Purchased_Yes", "wait 0.7" }))
				.Concat(locks.Select(l => "get " + l + "_L")).Concat(new[] { "get NotEnoughCredit", "get FuelShop_Pannel" }).ToArray());
			Assert.Equal(0, play.Pref("Diamond"));
			Assert.All(locks, l => Assert.Equal(1, play.Pref(l + "_B_Locked")));
			// Two setup commands plus four per shop put the gets at 26 to 33.
			for (int i = 26; i < 34; i++) Assert.Contains("inactive", play.Printed(i));
		}
	}

	[Fact]
	public void TooFewDiamondsShowTheNoticeAndTakeNothingAndTheCloseButtonsClose()
	{
		using (Play play = new Play())
		{
			// 349 falls short of the FuelShop price, so its lock stays (7) and FuelShop_B_Locked
			// stays 0.
			Saved(play, "Diamond", 349);
			play.Run("load LevelSelection", "wait 0.1", "press Select_Level FuelShop_locked", "press Select_Level FuelShop_Unlocked", "press Select_Level FuelShop_Purchased_Yes", "wait 0.7",
				"get NotEnoughCredit", "get FuelShop_L", "get FuelShop_Pannel",
				"press Select_Level Chassis_locked", "press Select_Level Chassis_Cross", "wait 0.7", "get Chassis_Pannel",
				"press Select_Level PaintShop_locked", "press Select_Level PaintShop_Unlocked", "press Select_Level PaintShop_Purchased_No", "wait 0.7", "get C_PaintShop_Pannel", "get PaintShop_Pannel",
				"press NotEnoughCredit Close", "wait 0.5", "get NotEnoughCredit", "wait 0.1", "get NotEnoughCredit");
			Assert.Contains("event Not_Enough_Cash_Pannel", play.Printed(4));
			Assert.Contains(" active", play.Printed(6));
			Assert.Contains(" active", play.Printed(7));
			// 8 is the FuelShop panel after the refusal and 12 the Chassis panel after Cross. 17
			// and 18 are both PaintShop panels after No, and 23 is the notice 0.6 s after Close.
			foreach (int i in new[] { 8, 12, 17, 18, 23 }) Assert.Contains("inactive", play.Printed(i));
			Assert.Contains("NotEnoughCredit active", play.Printed(21));
			Assert.Equal(349, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("FuelShop_B_Locked"));
		}
	}

	[Theory]
	[InlineData("Tyre_OK", "WHEEL_CHANGER", "P_Screw_1", "Electrician", "L2", 1)]
	[InlineData("Electrician_OK", "SPECIALIST", "P_Bulb_1", "ChassisRepair", "L3", 2)]
	[InlineData("Chassis_OK", "METAL_BENDER", "P_Wrench_1", "DentingShop", "L5", 3)]
	[InlineData("Car_Denting_OK", "CAR_SMITH", "P_Towel_2_1", "CarWash", "L4", 4)]
	[InlineData("Car_Wash_OK", "EXPERT_WASH", "P_Sponge_1", "PaintShop", "L6", 5)]
	[InlineData("Car_Paint_OK", "SPRAY_MASTER", "P_Rims_1", "FuelShop", "L7", 6)]
	[InlineData("Car_Fuel_OK", "THE_FILLER", "P_Fuel_1", null, "L1", 0)]
	public void FinishingAStationReportsRelocksItsToolsAndUnlocksTheNext(string ok, string achievement, string tool, string next, string key, int glow)
	{
		using (Play play = new Play())
		{
			// Saving the tool as 1 shows that finishing resets it to 0.
			Saved(play, tool, 1);
			// The fuel row has no next lock, so it reads Tyre_L unchecked and asserts only L1 and
			// Glow0.
			play.Run("load LevelSelection", "wait 0.1", "press Select_Level " + ok, "wait 0.1", "get " + (next ?? "Tyre") + "_L", "get Glow" + glow);
			Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_" + achievement + " 100", play.Printed(2));
			Assert.Contains("scene LevelSelection", play.Printed(2));
			if (next != null) Assert.Contains("inactive", play.Printed(4));
			Assert.Contains(" active", play.Printed(5));
			Assert.Equal(0, play.Pref(tool));
			Assert.Equal(1, play.Pref(key));
			if (next != null) Assert.Equal(1, play.Pref(next + "_B_Locked"));
		}
	}

	[Fact]
	public void HomeTheBackKeyAndMainMenuLeaveTheScreenAndCarAssembleStartsAtTaskOne()
	{
		using (Play play = new Play())
		{
			// Escape inside a station (11, 12) changes no scene. The MainMenu button there reloads
			// LevelSelection (13) and clears the C_L4 the CarWash pick set.
			play.Run("load LevelSelection", "wait 0.1", "press Select_Level Home", "wait 0.2",
				"load LevelSelection", "wait 0.1", "key Escape", "wait 0.2",
				"load LevelSelection", "wait 0.1", "press Select_Level CarWash_Shop", "key Escape", "wait 0.2",
				"press Select_Level MainMenu", "wait 0.1", "press Select_Level Car_Assemble", "wait 0.2");
			Assert.Contains("scene MainMenu", play.Printed(3));
			Assert.Contains("scene MainMenu", play.Printed(7));
			Assert.DoesNotContain("scene", play.Printed(11) + play.Printed(12));
			Assert.Contains("scene LevelSelection", play.Printed(13));
			Assert.Contains("scene CarAssembly", play.Printed(16));
			Assert.Equal(1, play.Pref("Main"));
			Assert.Equal(0, play.Pref("C_L4"));
			Assert.Equal(1, play.Pref("L_Task1"));
			Assert.Equal(0, play.Pref("L_Task2"));
		}
	}

	[Theory]
	[InlineData("Tyre_Shop", "TyreShop", 0, "Car1_Task")]
	[InlineData("Electrician_Shop", "Electrician", 1, "Car2_Task")]
	[InlineData("ChassisRepair_Shop", "ChassisRepair", 2, "Car_3Tasks")]
	[InlineData("CarWash_Shop", "CarWash", 4, "Car_4Tasks")]
	[InlineData("CarDenting_Shop", "Denting", 3, "Car_5Tasks")]
	[InlineData("CarPaint_Shop", "CarPaint", 5, "Car_6Tasks")]
	[InlineData("CarFuel_Shop", "FuelShop", 6, "Car7Tasks")]
	public void RestartReopensTheStationAndMainMenuClearsIt(string pick, string job, int slot, string task)
	{
		// The Denting restart and CarPaint menu buttons break the job-name pattern.
		string restart = job == "Denting" ? "DentingShop_Restart" : job + "_Restart";
		string menu = job == "CarPaint" ? "PaintShop_MainMenu" : job + "_MainMenu";
		using (Play play = new Play())
		{
			play.Run("load LevelSelection", "wait 0.1", "press Select_Level " + pick, "wait 0.1", "press Car1_Tasks " + restart, "wait 0.3",
				"get Car1_Tasks", "get Tasks" + slot, "press Car1_Tasks " + menu, "wait 0.3");
			Assert.Contains("scene LevelSelection", play.Printed(5));
			Assert.Contains(task + " enabled", play.Printed(6));
			// Count - 1 must be 1, so the output holds exactly two " enabled" matches.
			Assert.Equal(1, Regex.Matches(play.Printed(6), " enabled").Count - 1);
			Assert.Contains(" active", play.Printed(7));
			Assert.Contains("scene MainMenu", play.Printed(9));
			Assert.All(Enumerable.Range(1, 7), i => Assert.Equal(0, play.Pref("C_L" + i)));
		}
	}
}
