/*
 * Exercises the tyre station of LevelSelection: buying screwdrivers and inflators with diamonds,
 * inflating both tyres by holding the dragged inflator on each, and lowering the jack to end the
 * level. Runs are built from Open, which enters the station and waits 7 s, and from Inflate.
 * Inflate buys inflator 1 and holds it 3.5 s at (-4, -2) and then at (3, -2) before the drop.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class TyreStationTests
{
	static readonly string[] Open = { "load LevelSelection", "press Select_Level Tyre_Shop", "wait 7" };
	static readonly string[] Inflate = { "press Unlocked_Items Inflator1", "down 7.391 -3.74", "move -4 -2", "wait 3.5", "move 3 -2", "wait 3.5", "up", "wait 1.1" };

	static Play WithDiamonds(int diamonds)
	{
		Play play = new Play();
		// Diamond becomes the only saved key.
		File.WriteAllText(play.PrefsFile, "int\tDiamond\t" + diamonds + "\n");
		return play;
	}

	static string After(Play play, string[] commands, string command)
	{
		// This returns the answer to the last occurrence of the command, since a command such as
		// get JackDownButton can appear twice. An absent command gives index -1, which makes
		// Printed throw.
		return play.Printed(Array.LastIndexOf(commands, command));
	}

	[Fact]
	public void BuyingAScrewdriverTakesItsPriceSavesItAndClosesItsPanel()
	{
		using (Play play = WithDiamonds(300))
		{
			// Screwdriver 1 costs 25, so 300 becomes 275. Its panel shows right after the purchase
			// (4) and is gone 1.6 s later (6).
			string[] c = Open.Concat(new[] { "press Unlocked_Items Screw1", "get ScrewPannel", "wait 1.6", "get ScrewPannel", "get Screw_Unlocked0" }).ToArray();
			play.Run(c);
			Assert.Equal(275, play.Pref("Diamond"));
			Assert.Equal(1, play.Pref("P_Screw_1"));
			Assert.Equal(1, play.Pref("Screw1"));
			Assert.Contains("ScrewPannel active", play.Printed(4));
			Assert.Contains("ScrewPannel inactive", play.Printed(6));
			Assert.Contains("Screw_Unlocked0 inactive", play.Printed(7));
		}
	}

	[Fact]
	public void TooFewDiamondsShowTheNoticeAndTakeNothing()
	{
		using (Play play = WithDiamonds(100))
		{
			// 100 diamonds fall short for Inflator6, so nothing is bought and P_Inflator6 stays 0.
			string[] c = Open.Concat(new[] { "press Unlocked_Items Inflator6", "get NotEnoughCredit", "get InflatorTransform" }).ToArray();
			play.Run(c);
			Assert.Contains("NotEnoughCredit active", After(play, c, "get NotEnoughCredit"));
			Assert.Contains("InflatorTransform inactive", After(play, c, "get InflatorTransform"));
			Assert.Equal(100, play.Pref("Diamond"));
			Assert.Equal(0, play.Pref("P_Inflator6"));
		}
	}

	[Fact]
	public void TheChosenScrewdriverAndInflatorShow()
	{
		using (Play play = WithDiamonds(300))
		{
			// Choosing number 3 and number 2 shows those models and hides the first of each.
			string[] c = Open.Concat(new[] { "press Unlocked_Items Screw3", "press Unlocked_Items Inflator2", "get Screwdriver3", "get Screwdriver1", "get InflatorModel2", "get InflatorModel1", "get InflatorTransform" }).ToArray();
			play.Run(c);
			Assert.Contains("Screwdriver3 active", After(play, c, "get Screwdriver3"));
			Assert.Contains("Screwdriver1 inactive", After(play, c, "get Screwdriver1"));
			Assert.Contains("InflatorModel2 active", After(play, c, "get InflatorModel2"));
			Assert.Contains("InflatorModel1 inactive", After(play, c, "get InflatorModel1"));
			Assert.Contains("InflatorTransform active", After(play, c, "get InflatorTransform"));
		}
	}

	[Fact]
	public void BothTyresFilledThenTheDropShowsTheJackButtonAnEarlierDropOnlySendsTheInflatorHome()
	{
		using (Play play = WithDiamonds(300))
		{
			string[] early = { "down 7.391 -3.74", "move -4 -2", "wait 3.5", "up", "wait 1.5", "get InflatorTransform", "get JackDownButton" };
			// The order is Open (0-2), the inflator purchase (3), an early single-tyre drop
			// (4-10), the rest of Inflate (11-17), then two final gets.
			string[] c = Open.Concat(Inflate.Take(1)).Concat(early).Concat(Inflate.Skip(1)).Concat(new[] { "get JackDownButton", "get DisplayPannel" }).ToArray();
			play.Run(c);
			// IndexOf finds the first up, the early drop at 7, so drop - 3 is its down. PutDown
			// may print in the up's answer or in the wait after it.
			int drop = Array.IndexOf(c, "up");
			Assert.Contains("sound PickUp", play.Printed(drop - 3));
			Assert.Contains("sound PutDown", play.Printed(drop) + play.Printed(drop + 1));
			// After only the tyre at (-4, -2), the inflator returns visible to its pick point and
			// the jack button stays off (10). After both tyres the button turns on.
			Assert.Contains("InflatorTransform active at (7.39, -3.74, 0)", After(play, c, "get InflatorTransform"));
			Assert.Contains("JackDownButton inactive", play.Printed(Array.IndexOf(c, "get JackDownButton")));
			Assert.Contains("JackDownButton active", After(play, c, "get JackDownButton"));
			Assert.Contains("DisplayPannel active", After(play, c, "get DisplayPannel"));
		}
	}

	[Fact]
	public void JackDownEndsTheLevelWithTheStarsAndTheEndCharacters()
	{
		using (Play play = WithDiamonds(300))
		{
			// Pressing Play on the jack button ends the level within 0.1 s: the stars and end
			// characters turn on and the display panel turns off.
			string[] c = Open.Concat(Inflate).Concat(new[] { "press JackDownButton Play", "wait 0.1", "get Stars", "get CharactersEnd", "get DisplayPannel" }).ToArray();
			play.Run(c);
			Assert.Contains("Stars active", After(play, c, "get Stars"));
			Assert.Contains("CharactersEnd active", After(play, c, "get CharactersEnd"));
			Assert.Contains("DisplayPannel inactive", After(play, c, "get DisplayPannel"));
		}
	}
}
