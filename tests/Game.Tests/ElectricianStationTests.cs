/*
 * Drives the electrician station: wire ends dragged onto their points, the scanner that follows
 * the pointer and returns, and the screwdriver that unscrews and rescrews spots in order before
 * the end screen. The shop tests check costs and which items show. Repeated commands such as a get
 * are located with IndexOf for the first copy and After for the last, so the asserts need no
 * counted indices.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ElectricianStationTests
{
	static readonly string[] Open = { "load LevelSelection", "press Select_Level Electrician_Shop", "wait 34" };
	/// <summary>
	/// A wire dropped away at (3, 3) goes back to its start. Once a wire has reached its point,
	/// moving on to (2, 2) leaves it there. The prefs line reads the counter before the 2.1 s step
	/// ends.
	/// </summary>
	static readonly string[] FirstSet =
	{
		"down -5 -0.5", "move 3 3", "wait 0.1", "up", "get Wire_G",
		"down -5 -0.5", "move 0.808 -0.146", "wait 0.1", "move 2 2", "get Wire_G", "up",
		"down -5 -1.5", "move 0.562 -0.488", "wait 0.1", "up",
		"down -5 -2.5", "move 0.4 0.007", "wait 0.1", "up", "prefs", "get ScannerTransform", "wait 2.1",
	};

	static Play WithDiamonds(int diamonds)
	{
		Play play = new Play();
		File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n");
		return play;
	}

	/// <summary>
	/// With two "get Wire_G" in FirstSet, this returns the one after the pointer has moved on.
	/// </summary>
	static string After(Play play, string[] commands, string command)
	{
		return play.Printed(Array.LastIndexOf(commands, command));
	}

	[Fact]
	public void TheFirstSetConnectsEachWireAndItsEndStepShowsTheScanner()
	{
		using (Play play = new Play())
		{
			string[] c = Open.Concat(FirstSet).Concat(new[] { "get ScannerTransform", "get ScannerCollider2" }).ToArray();
			play.Run(c);
			Assert.Contains("Wire_G active at (-5, -0.5, 0)", play.Printed(Array.IndexOf(c, "get Wire_G")));
			Assert.Contains("Wire_G active at (0.81, -0.15, 0)", After(play, c, "get Wire_G"));
			Assert.Contains("Wires 3", After(play, c, "prefs"));
			Assert.Contains("ScannerTransform inactive", play.Printed(Array.IndexOf(c, "get ScannerTransform")));
			Assert.Contains("ScannerTransform active", After(play, c, "get ScannerTransform"));
			Assert.Contains("ScannerCollider2 active", After(play, c, "get ScannerCollider2"));
			// The counter reads 3 before the step and is 0 after it.
			Assert.Equal(0, play.Pref("Wires"));
		}
	}

	[Fact]
	public void TheSecondSetsWiresStopAtTheirPointsAndItsEndStepShowsTheScrewPanel()
	{
		using (Play play = new Play())
		{
			string[] second =
			{
				"down -5 -0.5", "move 0.808 -0.146", "wait 0.1", "move 2 2", "get Wire_G1", "up",
				"down -5 -1.5", "move -0.864 -0.016", "wait 0.1", "move 2 2", "get Wire_R1", "up",
				"down -5 -2.5", "move 0.4 0.007", "wait 0.1", "move 2 2", "get Wire_P1", "up", "get SccrewPannel", "wait 2.1", "get SccrewPannel",
			};
			string[] c = Open.Concat(FirstSet).Concat(second).ToArray();
			play.Run(c);
			Assert.Contains("Wire_G1 active at (0.81, -0.15, 0)", After(play, c, "get Wire_G1"));
			Assert.Contains("Wire_R1 active at (-0.86, -0.02, 0)", After(play, c, "get Wire_R1"));
			Assert.Contains("Wire_P1 active at (0.4, 0.01, 0)", After(play, c, "get Wire_P1"));
			Assert.Contains("SccrewPannel inactive", play.Printed(Array.IndexOf(c, "get SccrewPannel")));
			Assert.Contains("SccrewPannel active", After(play, c, "get SccrewPannel"));
		}
	}

	[Fact]
	public void TheScannerDragsAndGoesBackToItsSpot()
	{
		using (Play play = new Play())
		{
			string[] c = Open.Concat(FirstSet).Concat(new[] { "down 7.391 -3.74", "move 1 1", "get ScannerTransform", "up", "get ScannerTransform" }).ToArray();
			play.Run(c);
			// c.Length - 3 is the get while held at (1, 1), c.Length - 1 the get after release.
			Assert.Contains("ScannerTransform active at (1, 1, 0)", play.Printed(c.Length - 3));
			Assert.Contains("ScannerTransform active at (7.39, -3.74, 0)", play.Printed(c.Length - 1));
		}
	}

	[Fact]
	public void TheScrewdriverUnscrewsThenScrewsBackInOrderToTheEndScreen()
	{
		using (Play play = WithDiamonds(300))
		{
			string[] c = Open.Concat(new[]
			{
				"press Unlocked_Items Screw_Small1",
				"down 5.891 -3.74", "move 2.969 -2.17", "wait 0.1", "up", "wait 2", "get Screw_Transform",
				"down 5.891 -3.74", "move -2.25 -2.81", "wait 0.1", "up", "wait 4", "press Unlocked_Items Bulb_1",
				"down 5.891 -3.74", "move 2.969 -2.17", "wait 0.1", "up", "wait 2",
				"down 2.969 -2.17", "move 4.035 -2.81", "wait 0.1", "up", "wait 2",
				"down 4.035 -2.81", "move -1.18 -2.173", "wait 0.1", "up", "wait 2", "get Stars",
				"down -1.18 -2.173", "move -2.25 -2.81", "wait 0.1", "up", "wait 2", "get Stars", "get CharacterEnd",
			}).ToArray();
			play.Run(c);
			// After the first unscrew the screwdriver waits at its tray spot. The first Stars get
			// comes before the last screw and the last one after it.
			Assert.Contains("Screw_Transform active at (5.89, -3.74, 0)", After(play, c, "get Screw_Transform"));
			Assert.Contains("Stars inactive", play.Printed(Array.IndexOf(c, "get Stars")));
			Assert.Contains("Stars active", After(play, c, "get Stars"));
			Assert.Contains("CharacterEnd active", After(play, c, "get CharacterEnd"));
		}
	}

	[Fact]
	public void TheElectricianShopSavesTheChoicesShowsThemAndClosesEachPanel()
	{
		using (Play play = WithDiamonds(1000))
		{
			string[] c = Open.Concat(new[]
			{
				"press Unlocked_Items Screw_Small1", "press Unlocked_Items Bulb5", "press Unlocked_Items Bulb_1", "wait 1.6",
				"get ScrewPannel2", "get BulbPannel", "get BulbPannel_2", "get Mannual_Screw1", "get Bulb1_5", "get Bulb2_1", "get Bulb_Unlocked14",
			}).ToArray();
			play.Run(c);
			// 1000 - 85 - 390 - 20 = 505, one deduction per press.
			Assert.Equal(1000 - 85 - 390 - 20, play.Pref("Diamond"));
			Assert.Equal(1, play.Pref("P_Bulb_5"));
			Assert.Equal(1, play.Pref("Bulb5"));
			// The last seven commands are the gets; joining their outputs finds each expected
			// state whichever get printed it.
			string got = string.Concat(Enumerable.Range(c.Length - 7, 7).Select(play.Printed));
			foreach (string shown in new[] { "ScrewPannel2 inactive", "BulbPannel inactive", "BulbPannel_2 inactive", "Mannual_Screw1 active", "Bulb1_5 active", "Bulb2_1 active", "Bulb_Unlocked14 inactive" })
				Assert.Contains(shown, got);
		}
	}

	[Fact]
	public void TooFewDiamondsForABulbShowTheNoticeAndTakeNothing()
	{
		using (Play play = WithDiamonds(300))
		{
			// 300 falls short of the Bulb5 price, so the notice shows and nothing is saved.
			string[] c = Open.Concat(new[] { "press Unlocked_Items Bulb5", "get NotEnoughCredit" }).ToArray();
			play.Run(c);
			Assert.Contains("NotEnoughCredit active", play.Printed(c.Length - 1));
			Assert.Equal(300, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("P_Bulb_5"));
		}
	}
}
