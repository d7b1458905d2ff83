/*
 * Drives the denting station from a saved diamond balance. The brush is dragged from the tray over
 * three spots, each step hiding it for about 2.5 s and then showing it at that spot, and the last
 * spot opens the weld panel. The shop tests check that a purchase swaps the chosen tool objects
 * and that a short balance buys nothing.
 */
using System.IO;
using System.Linq;
using Xunit;

public class DentingStationTests
{
	/// <summary>The level selection, the denting pick and its intro: the denting task view is open.</summary>
	static readonly string[] Open = { "load LevelSelection", "press Select_Level CarDenting_Shop", "wait 7" };
	const string Tray = "7.391 -3.74";

	static string[] Drag(string from, string to) { return new[] { "down " + from, "move " + to, "up" }; }

	static void Saved(Play play, int diamonds) { File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n"); }

	[Fact]
	public void TheBrushGoesHomeWhenDroppedAwayAndEachSpotMovesItsHomeUntilTheLastOpensTheWeldPanelWhoseWeldReturns()
	{
		using (Play play = new Play())
		{
			Saved(play, 85 + 115);
			// 3 is the brush before buying and 6 to 8 the drop away at (3, 3), whose release plays
			// IN. 10 to 12 is the drop on the first spot, 13 that spot mid-step and 15 the brush
			// back at (0.51, -1.04) after 2.5 s.
			string[] c = Open.Concat(new[] { "get CD_BrushTransform", "press Unlocked_Items Brush2_1", "press Unlocked_Items WeldingGun2_1" }).Concat(Drag(Tray, "3 3")).Append("get CD_BrushTransform").Concat(Drag(Tray, "0.51 -1.044"))
				.Concat(new[] { "get S_Brush", "wait 2.5", "get CD_BrushTransform", "get S_Brush2" }).Concat(Drag("0.51 -1.044", "2.715 -1.424"))
				.Concat(new[] { "wait 2.5", "get CD_BrushTransform" }).Concat(Drag("2.715 -1.424", "5 -1.2"))
				.Concat(new[] { "get S_Weld_Pannel", "wait 2.5", "get S_Weld_Pannel", "get CD_BrushTransform" }).Concat(Drag(Tray, "1 1")).Append("get CD_WeldTransform").ToArray();
			play.Run(c);
			Assert.Contains("CD_BrushTransform inactive", play.Printed(3));
			Assert.Contains("anim CD_BrushTransform IN", play.Printed(8));
			Assert.Contains("CD_BrushTransform active at (7.39, -3.74, 0)", play.Printed(9));
			Assert.Contains("BoxCollider2D disabled", play.Printed(13));
			Assert.Contains("Animator enabled", play.Printed(13));
			Assert.Contains("CD_BrushTransform active at (0.51, -1.04, 0)", play.Printed(15));
			Assert.Contains("BoxCollider2D enabled", play.Printed(16));
			// 2.715 and -1.424 print rounded. The drop at (5, -1.2) is the last spot, so the brush
			// is hidden (28) once the weld panel shows (27).
			Assert.Contains("CD_BrushTransform active at (2.72, -1.42, 0)", play.Printed(21));
			Assert.Contains("S_Weld_Pannel inactive", play.Printed(25));
			Assert.Contains("S_Weld_Pannel active", play.Printed(27));
			Assert.Contains("CD_BrushTransform inactive", play.Printed(28));
			Assert.Contains("anim CD_WeldTransform IN", play.Printed(31));
			Assert.Contains("CD_WeldTransform active at (7.39, -3.74, 0)", play.Printed(32));
		}
	}

	[Fact]
	public void TheShopSellsTheToolsAndShowsTheChosenOnes()
	{
		using (Play play = new Play())
		{
			Saved(play, 45 + 115 + 135 + 125);
			string[] kinds = { "Hammer", "Brush", "Weld", "Towel" };
			play.Run(Open.Concat(new[] { "press Unlocked_Items Hammer2_2", "press Unlocked_Items Brush2_2", "press Unlocked_Items WeldingGun2_2", "press Unlocked_Items Towel2_2" })
				.Concat(kinds.SelectMany(k => new[] { "get S_" + k + "Tool1", "get S_" + k + "Tool2", "get " + k + "2_Unlocked" + (k == "Hammer" ? 0 : 1) })).ToArray());
			Assert.Contains("event CarDenting_Shop_Hammer2_Unlocked", play.Printed(3));
			// Three gets per kind from index 7, so for Weld (i = 2) they are 13, 14 and 15. Only
			// Hammer's lock is numbered 0.
			for (int i = 0; i < 4; i++)
			{
				Assert.Contains("S_" + kinds[i] + "Tool1 inactive", play.Printed(7 + 3 * i));
				Assert.Contains("S_" + kinds[i] + "Tool2 active", play.Printed(8 + 3 * i));
				Assert.Contains("Unlocked" + (i == 0 ? 0 : 1) + " inactive", play.Printed(9 + 3 * i));
			}
			Assert.Equal(0, play.Pref("Diamond"));
			Assert.Equal(1, play.Pref("S_Weld2"));
			Assert.Equal(1, play.Pref("S_Towel2"));
		}
	}

	[Fact]
	public void TooFewDiamondsBuyNothing()
	{
		using (Play play = new Play())
		{
			// 124 falls short of the Towel2_2 price, so S_TowelTool1 stays chosen.
			Saved(play, 124);
			play.Run(Open.Concat(new[] { "press Unlocked_Items Towel2_2", "get S_TowelTool1" }).ToArray());
			Assert.Contains("event Not_Enough_Cash_Pannel", play.Printed(3));
			Assert.Contains("S_TowelTool1 active", play.Printed(4));
			Assert.Equal(124, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("P_Towel_2_2") + play.Pref("S_Towel2"));
		}
	}
}
