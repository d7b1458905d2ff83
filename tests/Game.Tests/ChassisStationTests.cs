/*
 * Drives the chassis repair station from level selection, starting from a saved diamond balance,
 * and checks its tool chain. The spray, wrench and weld gun are each dragged from the tray onto
 * their spots in order. Each spot hides the tool for its step and then shows it there, and a
 * tool's last spot opens the next tool's panel. Asserts find their command by an index counted
 * while the list is built or back from its end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class ChassisStationTests
{
	/// <summary>The level selection, the chassis pick and its intro: the chassis task view is open.</summary>
	static readonly string[] Open = { "load LevelSelection", "press Select_Level ChassisRepair_Shop", "wait 12" };
	/// <summary>The three tools of the chain bought (45 + 55 + 80 diamonds): each shows in the tray once its panel is open.</summary>
	static readonly string[] Buy = { "press Unlocked_Items Spray2", "press Unlocked_Items Wrench1", "press Unlocked_Items WeldingGun1" };
	/// <summary>
	/// Positions print rounded to two decimals, so the tray reads back as (7.39, -3.74, 0).
	/// </summary>
	const string Tray = "7.391 -3.74";
	static readonly string[] SpraySpots = { "-1.03 1.11", "6 1.11", "-0.5 -1.82", "3 -0.6" };
	static readonly string[] WrenchSpots = { "-0.576 1.04", "6.418 1.07", "-0.6 -2.44", "3 -2.44" };
	static readonly string[] WeldSpots = { "1.25 -0.1", "6.69 -0.54", "4 0.6" };

	/// <summary>
	/// Three commands per drag, so every drag moves later indices by three.
	/// </summary>
	static string[] Drag(string from, string to) { return new[] { "down " + from, "move " + to, "up" }; }

	/// <summary>A tool taken from the tray onto each spot in turn, waiting out each spot's step.</summary>
	static string[] Steps(params string[] spots)
	{
		// Four commands per spot: for spots a and b this gives down Tray, move a, up, wait 2.1,
		// down a, move b, up, wait 2.1, each drag starting where the tool was last shown.
		return spots.SelectMany((s, i) => Drag(i == 0 ? Tray : spots[i - 1], s).Append("wait 2.1")).ToArray();
	}

	/// <summary>
	/// Replaces the whole prefs file with one tab-separated int entry, so Diamond is the only saved
	/// key.
	/// </summary>
	static void Saved(Play play, int diamonds) { File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n"); }

	[Fact]
	public void TheSprayGoesHomeWhenDroppedAwayAndEachSpotMovesItsHomeUntilTheLastOpensTheWrenchPanel()
	{
		using (Play play = new Play())
		{
			Saved(play, 180);
			// Open is 0 to 2, the get before buying is 3, Buy is 4 to 6 and the drop away at (2,
			// 2) is 7 to 9, so away is 10.
			List<string> c = Open.Append("get SprayTransform").Concat(Buy).Concat(Drag(Tray, "2 2")).ToList();
			int away = c.Count;
			c.AddRange(new[] { "get SprayTransform" }.Concat(Drag(Tray, SpraySpots[0])).Concat(new[] { "get Rust_RemoverSpray", "get SprayTransform", "wait 2.1", "get SprayTransform", "get Rust_RemoverSpray2" }));
			c.AddRange(Drag(SpraySpots[0], SpraySpots[1]).Append("wait 2.1").Concat(Drag(SpraySpots[1], SpraySpots[2])).Append("wait 2.1"));
			// The previous AddRange ends at 18 and the two drags with their waits fill 19 to 26,
			// so third is 27, the get while the spray rests on spot 2.
			int third = c.Count;
			c.AddRange(new[] { "get SprayTransform", "get Wrench_Pannel" }.Concat(Drag(SpraySpots[2], SpraySpots[3])).Concat(new[] { "wait 2.1", "get SprayTransform", "get Wrench_Pannel", "get WrenchTransform" }));
			play.Run(c.ToArray());
			Assert.Contains("SprayTransform inactive", play.Printed(3));
			Assert.Contains("anim SprayTransform IN", play.Printed(away - 1));
			Assert.Contains("SprayTransform active at (7.39, -3.74, 0)", play.Printed(away));
			// At away + 4 the spot is mid-step, with its collider off and animator on and the
			// spray hidden (+5). After 2.1 s the spray is at spot 0 (+7).
			Assert.Contains("BoxCollider2D disabled", play.Printed(away + 4));
			Assert.Contains("Animator enabled", play.Printed(away + 4));
			Assert.Contains("SprayTransform inactive", play.Printed(away + 5));
			Assert.Contains("SprayTransform active at (-1.03, 1.11, 0)", play.Printed(away + 7));
			Assert.Contains("BoxCollider2D enabled", play.Printed(away + 8));
			Assert.Contains("SprayTransform active at (-0.5, -1.82, 0)", play.Printed(third));
			Assert.Contains("Wrench_Pannel inactive", play.Printed(third + 1));
			Assert.Contains("SprayTransform inactive", play.Printed(third + 6));
			Assert.Contains("Wrench_Pannel active", play.Printed(third + 7));
			Assert.Contains("WrenchTransform active at (7.39, -3.74, 0)", play.Printed(third + 8));
		}
	}

	[Fact]
	public void TheWrenchOnItsFourSpotsMovesItsHomeAndTheLastOpensTheWeldPanel()
	{
		using (Play play = new Play())
		{
			Saved(play, 180);
			string[] c = Open.Concat(Buy).Concat(Steps(SpraySpots)).Concat(Steps(WrenchSpots.Take(1).ToArray())).Append("get WrenchTransform")
				.Concat(Drag(WrenchSpots[0], WrenchSpots[1])).Append("wait 2.1").Concat(Drag(WrenchSpots[1], WrenchSpots[2])).Append("wait 2.1")
				.Append("get WrenchTransform").Concat(Drag(WrenchSpots[2], WrenchSpots[3])).Concat(new[] { "get Weld_Pannel", "wait 2.1", "get Weld_Pannel", "get WrenchTransform", "get WeldTransform" }).ToArray();
			play.Run(c);
			// Counting back from n = 44 spares tallying the Steps prefix: n - 18 is the get after
			// wrench spot 0, n - 9 the get after spot 2.
			int n = c.Length;
			Assert.Contains("WrenchTransform active at (-0.58, 1.04, 0)", play.Printed(n - 18));
			Assert.Contains("WrenchTransform active at (-0.6, -2.44, 0)", play.Printed(n - 9));
			Assert.Contains("Weld_Pannel inactive", play.Printed(n - 5));
			Assert.Contains("Weld_Pannel active", play.Printed(n - 3));
			Assert.Contains("WrenchTransform inactive", play.Printed(n - 2));
			Assert.Contains("WeldTransform active at (7.39, -3.74, 0)", play.Printed(n - 1));
		}
	}

	[Fact]
	public void TheWeldOnItsThreeSpotsMovesItsHomeAndTheLastShowsTheRustToolWhichDragsAndReturns()
	{
		using (Play play = new Play())
		{
			Saved(play, 180);
			string[] c = Open.Concat(Buy).Concat(Steps(SpraySpots)).Concat(Steps(WrenchSpots)).Concat(Steps(WeldSpots.Take(2).ToArray())).Append("get WeldTransform")
				.Concat(Drag(WeldSpots[1], WeldSpots[2])).Concat(new[] { "wait 2.1", "get WeldTransform", "get Rust_Ragmar", "down " + Tray, "move 0 0", "get Rust_Ragmar", "up", "get Rust_Ragmar" }).ToArray();
			play.Run(c);
			// With n = 58: n - 12 is the weld at spot 1 and n - 7 the weld hidden after spot 2.
			// The rust tool then waits at the tray, follows the pointer to (0, 0), plays IN on
			// release and returns.
			int n = c.Length;
			Assert.Contains("WeldTransform active at (6.69, -0.54, 0)", play.Printed(n - 12));
			Assert.Contains("WeldTransform inactive", play.Printed(n - 7));
			Assert.Contains("Rust_Ragmar active at (7.39, -3.74, 0)", play.Printed(n - 6));
			Assert.Contains("Rust_Ragmar active at (0, 0, 0)", play.Printed(n - 3));
			Assert.Contains("anim Rust_Ragmar IN", play.Printed(n - 2));
			Assert.Contains("Rust_Ragmar active at (7.39, -3.74, 0)", play.Printed(n - 1));
		}
	}

	[Fact]
	public void TheBoughtHammerAndBrushDragAndReturnToTheTray()
	{
		using (Play play = new Play())
		{
			// 50 + 65 is spent to exactly zero by the Hammer1 and Brush1 presses.
			Saved(play, 50 + 65);
			play.Run(Open.Concat(new[] { "get HammerTransform", "press Unlocked_Items Hammer1" }).Concat(Drag(Tray, "1 1")).Append("get HammerTransform")
				.Append("press Unlocked_Items Brush1").Concat(Drag(Tray, "2 2")).Concat(new[] { "get BrushTransform", "get HammerTransform" }).ToArray());
			Assert.Contains("HammerTransform inactive", play.Printed(3));
			// Printed(5) is the down on the tray, which plays the pick-up sound.
			Assert.Contains("sound PickUp", play.Printed(5));
			Assert.Contains("anim HammerTransform IN", play.Printed(7));
			Assert.Contains("HammerTransform active at (7.39, -3.74, 0)", play.Printed(8));
			Assert.Contains("anim BrushTransform IN", play.Printed(12));
			Assert.Contains("BrushTransform active at (7.39, -3.74, 0)", play.Printed(13));
			Assert.Equal(0, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void TheShopSellsTheToolsShowsTheChosenOnesAndLocksASprayAgainWhenItsUsesAreSpent()
	{
		using (Play play = new Play())
		{
			// The asserted 500 - 45 - 45 - 100 - 105 - 50 - 140 = 15 covers six presses, with
			// Spray2 pressed twice.
			Saved(play, 500);
			play.Run(Open.Concat(new[] { "get Spray_Unlocked0", "press Unlocked_Items Spray2", "get Spray_Unlocked0", "get Spray_Counter0", "get SprayTool1", "get SprayTool2",
				"wait 1.5", "get SprayPannel", "press Unlocked_Items Spray2", "get Spray_Unlocked0", "get Spray_Counter0",
				"press Unlocked_Items Wrench3", "press Unlocked_Items WeldingGun2", "press Unlocked_Items Hammer1", "press Unlocked_Items Brush4",
				"get WrenchTool3", "get WeldTool2", "get HammerTool1", "get BrushTool4", "get BrushTool1", "get Brush_Unlocked3" }).ToArray());
			Assert.Contains("Spray_Unlocked0 active", play.Printed(3));
			Assert.Contains("event ChassisRepairShop_Spray2_Unlocked", play.Printed(4));
			Assert.Contains("Spray_Unlocked0 inactive", play.Printed(5));
			// The first Spray2 buy hides its lock and sets 1/2; the second shows the lock again at
			// 0/2 and leaves P_Spray_2 and RR_Spray2 at 0.
			Assert.Contains("text=1/2", play.Printed(6));
			Assert.Contains("SprayTool1 inactive", play.Printed(7));
			Assert.Contains("SprayTool2 active", play.Printed(8));
			Assert.Contains("SprayPannel inactive", play.Printed(10));
			Assert.Contains("Spray_Unlocked0 active", play.Printed(12));
			Assert.Contains("text=0/2", play.Printed(13));
			Assert.Equal(0, play.Pref("P_Spray_2"));
			Assert.Equal(0, play.Pref("RR_Spray2"));
			// Indices 18 to 21 are the four chosen tools' gets.
			for (int i = 18; i < 22; i++) Assert.Contains(" active", play.Printed(i));
			Assert.Contains("BrushTool1 inactive", play.Printed(22));
			Assert.Contains("Brush_Unlocked3 inactive", play.Printed(23));
			Assert.Equal(500 - 45 - 45 - 100 - 105 - 50 - 140, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void TooFewDiamondsBuyNothing()
	{
		using (Play play = new Play())
		{
			// 189 falls short of the Spray6 price, so SprayTool1 stays chosen and no Spray6 key is
			// written.
			Saved(play, 189);
			play.Run(Open.Concat(new[] { "press Unlocked_Items Spray6", "get SprayTool1" }).ToArray());
			Assert.Contains("event Not_Enough_Cash_Pannel", play.Printed(3));
			Assert.Contains("SprayTool1 active", play.Printed(4));
			Assert.Equal(189, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("P_Spray_6") + play.Pref("RR_Spray6") + play.Pref("Spray6"));
		}
	}
}
