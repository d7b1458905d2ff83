/*
 * Exercises the paint station of LevelSelection: buying a colour with diamonds, spraying the car's
 * zones with a dragged gun, and the chain of panels from design through rims, stickers, glass and
 * spoiler. Each test starts from WithDiamonds, which replaces the prefs file with a single Diamond
 * line. Commands are built with At, so every run first opens the station and waits 49.5 s.
 */
using System.IO;
using System.Linq;
using Xunit;

/// <summary>The paint station, reached as a player does: the paint pick and its intro.</summary>
public class PaintStationTests
{
	/// <summary>
	/// These are three commands, so the first command passed to At is answered at index 3.
	/// </summary>
	static readonly string[] View = { "load LevelSelection", "press Select_Level CarPaint_Shop", "wait 49.5" };

	/// <summary>The commands after the view has opened; Printed(3) answers the first of them.</summary>
	static string[] At(params string[] commands) { return View.Concat(commands).ToArray(); }

	static Play WithDiamonds(int diamonds)
	{
		Play play = new Play();
		// WriteAllText leaves Diamond as the only saved key, so every other key starts unset.
		File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n");
		return play;
	}

	[Fact]
	public void SprayingTheThreeZonesThenDroppingTheGunOpensTheDesignPanels()
	{
		using (Play play = WithDiamonds(45))
		{
			// The gun is picked up at (7.391, -4.3) (5) and dragged over x = -4, 0 and 4. The
			// design panel is still off 0.5 s after the drop (15) and on by 1.1 s (17), while the
			// gun is hidden back at its pick point (18).
			string all = play.Run(At("press Unlocked_Items Paint2", "wait 2", "down 7.391 -4.3", "move -4 0", "wait 0.1", "get Paint_Zone1_Spray0",
				"move 0 0", "wait 0.1", "move 4 0", "wait 0.1", "up", "wait 0.5", "get PaintDesign_Pannel", "wait 0.6", "get PaintDesign_Pannel", "get PaintTransform"));
			Assert.Contains("sound PickUp", play.Printed(5));
			Assert.Contains("Paint_Zone1_Spray0 active", play.Printed(8));
			Assert.Contains("anim PaintTransform IN", all);
			Assert.Contains("sound PutDown", all);
			Assert.Contains("PaintDesign_Pannel inactive", play.Printed(15));
			Assert.Contains("PaintDesign_Pannel active", play.Printed(17));
			Assert.Contains("PaintTransform inactive at (7.39, -4.3, 0)", play.Printed(18));
		}
	}

	[Fact]
	public void AZoneCountsOnceAndADropBeforeThreeOpensNothing()
	{
		using (Play play = WithDiamonds(45))
		{
			// The zone at x = -4 is passed twice and (2, 3) reaches none, so only two zones count
			// (PaintCounter 2). The drop then opens nothing, and the gun stays visible at its pick
			// point.
			play.Run(At("press Unlocked_Items Paint2", "wait 2", "down 7.391 -4.3", "move -4 0", "wait 0.1", "move 2 3", "wait 0.1",
				"move -4 0", "wait 0.1", "move 0 0", "wait 0.1", "up", "wait 1.5", "get PaintDesign_Pannel", "get PaintTransform"));
			Assert.Contains("PaintDesign_Pannel inactive", play.Printed(16));
			Assert.Contains("PaintTransform active at (7.39, -4.3, 0)", play.Printed(17));
			Assert.Equal(2, play.Pref("PaintCounter"));
		}
	}

	[Fact]
	public void APaidColourShowsTheGunAndLocksAgainAfterItsTwoUses()
	{
		using (Play play = WithDiamonds(100))
		{
			// The colour costs 45, so 100 becomes 55, and the counter reads 1/2 after the first
			// use.
			play.Run(At("press Unlocked_Items Paint2", "wait 2", "get Paint_Unlocked0", "get Paint_Counter0", "get PaintTransform", "get PaintPannel", "get Paint1"));
			Assert.Contains("event PaintShop_Paint2_Unlocked", play.Printed(3));
			Assert.Contains("Paint_Unlocked0 inactive", play.Printed(5));
			Assert.Contains("text=1/2", play.Printed(6));
			Assert.Contains("PaintTransform active", play.Printed(7));
			Assert.Contains("PaintPannel inactive", play.Printed(8));
			Assert.Contains("Paint1 active", play.Printed(9));
			Assert.Equal(55, play.Pref("Diamond"));

			// The second launch starts with the colour unlocked (3). One more press uses it up, so
			// the counter reads 0/2 and the lock shows again. P_Paint_2 drops to 0 and the balance
			// falls another 45, to 10.
			play.Run(At("get Paint_Unlocked0", "press Unlocked_Items Paint2", "wait 0.1", "get Paint_Unlocked0", "get Paint_Counter0"));
			Assert.Contains("Paint_Unlocked0 inactive", play.Printed(3));
			Assert.Contains("Paint_Unlocked0 active", play.Printed(6));
			Assert.Contains("text=0/2", play.Printed(7));
			Assert.Equal(0, play.Pref("P_Paint_2"));
			Assert.Equal(10, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void WithTooFewDiamondsAColourShowsTheNoticeAndTakesNothing()
	{
		using (Play play = WithDiamonds(44))
		{
			// 44 is one below the 45 price, so the notice shows and the gun stays hidden.
			play.Run(At("press Unlocked_Items Paint2", "get NotEnoughCredit", "get PaintTransform"));
			Assert.Contains("NotEnoughCredit active", play.Printed(4));
			Assert.Contains("PaintTransform inactive", play.Printed(5));
			Assert.Equal(44, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void EachChoiceShowsOnTheCarAndOpensTheNextPanel()
	{
		using (Play play = WithDiamonds(1000))
		{
			// Each choice opens the next panel within its wait. The final show lists each pick one
			// below its button's number, e.g. Rims4 as Rims3 and Spoilers2 as Spoiler1.
			play.Run(At("press Unlocked_Items Paint3", "wait 2", "press Unlocked_Items Paint_Design3", "wait 1.6", "get RimsPannel",
				"press Unlocked_Items Rims4", "wait 2.1", "get StickersPannel", "press Unlocked_Items Stickers5", "wait 2.1", "get GlassPannel",
				"press Unlocked_Items Glass6", "wait 2.1", "get SpoilerPannel", "press Unlocked_Items Spoilers2", "wait 2.1", "get Agree_Pannel", "show"));
			Assert.Contains("RimsPannel active", play.Printed(7));
			Assert.Contains("StickersPannel active", play.Printed(10));
			Assert.Contains("GlassPannel active", play.Printed(13));
			Assert.Contains("SpoilerPannel active", play.Printed(16));
			Assert.Contains("Agree_Pannel active", play.Printed(19));
			foreach (string item in new[] { "Paint2", "Paint_Design2", "Rims3", "Stickers4", "Glass5", "Spoiler1" })
				Assert.Contains("\n" + item + "\n", play.Printed(20));
			// Paint0 must be missing from that same show.
			Assert.DoesNotContain("\nPaint0\n", play.Printed(20));
			// The rims choice is also saved, as D_Rims4 = 1.
			Assert.Equal(1, play.Pref("D_Rims4"));
		}
	}
}
