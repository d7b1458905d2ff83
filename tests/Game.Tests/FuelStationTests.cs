/*
 * Drives the fuel station after its 19.1 s intro and checks timed changes by waiting between gets.
 * It covers the oil check counting from a press, the meter counting while the filler is out, the
 * small timers, the shops and the car keeping its paint-station look. Buttons number items from
 * one and objects from zero, so Bottle2 shows Bottle1.
 */
using System.IO;
using System.Linq;
using Xunit;

/// <summary>The fuel station, reached as a player does: the fuel pick and its intro.</summary>
public class FuelStationTests
{
	static readonly string[] View = { "load LevelSelection", "press Select_Level CarFuel_Shop", "wait 19.1" };

	/// <summary>The commands just after the view has opened; Printed(3) answers the first of them.</summary>
	static string[] At(params string[] commands) { return View.Concat(commands).ToArray(); }

	static Play WithDiamonds(int diamonds)
	{
		Play play = new Play();
		File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n");
		return play;
	}

	[Fact]
	public void TheOilCheckCountsDownFromAPressThenShowsTheCap()
	{
		using (Play play = new Play())
		{
			// Without a press the cap stays hidden for 7 s. After the press it is still hidden at
			// 5.5 s and shown by 6.5 s, when the checker and press button hide.
			play.Run(At("wait 7", "get PointCap", "press Press_Hold onClick", "wait 5.5", "get PointCap", "wait 1", "get PointCap", "get CapTransform", "get PressOilChecker", "get Press_Hold"));
			Assert.Contains("PointCap inactive", play.Printed(4));
			Assert.Contains("PointCap inactive", play.Printed(7));
			Assert.Contains("PointCap active", play.Printed(9));
			Assert.Contains("CapTransform active", play.Printed(10));
			Assert.Contains("PressOilChecker inactive", play.Printed(11));
			Assert.Contains("Press_Hold inactive", play.Printed(12));
		}
	}

	[Fact]
	public void TheMeterCountsDownWhileTheFillerIsOutThenTheEndScreenShows()
	{
		using (Play play = WithDiamonds(150))
		{
			// 150 pays for Fuel1. The stars are off 5.5 s later and on by 6.5 s, with the meter
			// and filler hidden.
			play.Run(At("press Unlocked_Items Fuel1", "wait 5.5", "get Fuel_Stars", "wait 1", "get Fuel_Stars", "get Fuel_End_Characters", "get Fuel_F", "get Fuel_Meter", "get FuelFillerTransform"));
			Assert.Contains("Fuel_Stars inactive", play.Printed(5));
			Assert.Contains("Fuel_Stars active", play.Printed(7));
			Assert.Contains("Fuel_End_Characters active", play.Printed(8));
			Assert.Contains("Fuel_F active", play.Printed(9));
			Assert.Contains("Fuel_Meter inactive", play.Printed(10));
			Assert.Contains("FuelFillerTransform inactive", play.Printed(11));
		}
	}

	[Fact]
	public void TheShopsShowTheChosenBottleAndFillerAndRefuseTooFewDiamonds()
	{
		using (Play play = WithDiamonds(400))
		{
			// 400 - 245 leaves 155, too few for Fuel2 (NotEnoughCredit at 9) but enough for Fuel1
			// at 150, ending at 5.
			play.Run(At("press Unlocked_Items Bottle2", "wait 1.6", "get BottlePannel", "get Bottle1", "get Bottle_Unlocked1",
				"press Unlocked_Items Fuel2", "get NotEnoughCredit", "press Unlocked_Items Fuel1", "wait 1.6", "get FuelFillerPannel", "get FuelFiller0"));
			Assert.Contains("event CarFueling_Bottle2_Unlocked", play.Printed(3));
			Assert.Contains("BottlePannel inactive", play.Printed(5));
			Assert.Contains("Bottle1 active", play.Printed(6));
			Assert.Contains("Bottle_Unlocked1 inactive", play.Printed(7));
			Assert.Contains("NotEnoughCredit active", play.Printed(9));
			Assert.Contains("FuelFillerPannel inactive", play.Printed(12));
			Assert.Contains("FuelFiller0 active", play.Printed(13));
			Assert.Equal(0, play.Pref("P_Fuel_2"));
			Assert.Equal(1, play.Pref("P_Fuel_1"));
			Assert.Equal(400 - 245 - 150, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void TheCarArrivesAsItLeftThePaintStation()
	{
		using (Play play = WithDiamonds(1000))
		{
			// At the fuel show (index 12), each paint item N appears as fuel object N - 1, so
			// Spoilers6 shows Fuel_Spoiler5.
			play.Run("load LevelSelection", "press Select_Level CarPaint_Shop", "wait 49.5", "press Unlocked_Items Paint3", "press Unlocked_Items Rims2",
				"press Unlocked_Items Stickers4", "press Unlocked_Items Glass3", "press Unlocked_Items Spoilers6", "wait 2.5",
				"press Select_Level Car_Paint_OK", "press Select_Level CarFuel_Shop", "wait 19.1", "show");
			foreach (string item in new[] { "Fuel_Paint2", "Fuel_Rims1", "Fuel_Stickers3", "Fuel_Glass2", "Fuel_Spoiler5" })
				Assert.Contains("\n" + item + "\n", play.Printed(12));
			Assert.DoesNotContain("\nFuel_Paint0\n", play.Printed(12));
		}
	}

	[Fact]
	public void TheSmallTimersSwitchAfterTheirDelays()
	{
		using (Play play = new Play())
		{
			// Counted from the view opening, T1 and T2 swap by 0.3 s, the car audio is on by 1.3 s
			// and stand and walk swap by 4.3 s.
			play.Run(At("get Fuel_OnOff_T2", "get Fuel_Shop_Car", "wait 0.3", "get Fuel_OnOff_T1", "get Fuel_OnOff_T2",
				"wait 1", "get Fuel_Shop_Car", "get Fuel_Customer_Stand", "wait 3", "get Fuel_Customer_Stand", "get Fuel_Customer_Walk"));
			Assert.Contains("Fuel_OnOff_T2 inactive", play.Printed(3));
			Assert.Contains("AudioSource disabled", play.Printed(4));
			Assert.Contains("Fuel_OnOff_T1 inactive", play.Printed(6));
			Assert.Contains("Fuel_OnOff_T2 active", play.Printed(7));
			Assert.Contains("AudioSource enabled", play.Printed(9));
			Assert.Contains("Fuel_Customer_Stand inactive", play.Printed(10));
			Assert.Contains("Fuel_Customer_Stand active", play.Printed(12));
			Assert.Contains("Fuel_Customer_Walk inactive", play.Printed(13));
		}
	}
}
