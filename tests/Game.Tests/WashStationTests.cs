/*
 * The tests drive the car wash through a Play harness by text commands. Each test builds a command
 * list that starts with the Wash route and uses At to record the index of each command whose
 * output it will check. It then hands the whole list to Run and asserts on what those commands
 * printed and on the saved preference values. Play is disposed by the using block after each test.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>The car wash: Car_4Tasks and its task view, reached by the wash pick of the level selection.</summary>
public class WashStationTests
{
	/// <summary>The route into the wash, with the first-run bonus of 300 diamonds from the main menu.</summary>
	static List<string> Wash()
	{
		// A new list is built on every call, so commands added by one test never reach another.
		return new List<string> { "wait 5.2", "load LevelSelection", "press Select_Level CarWash_Shop", "wait 9.5" };
	}

	/// <summary>
	/// Appends the command and returns its index, which is later passed to Printed; after the four
	/// Wash commands, the first At returns 4.
	/// </summary>
	static int At(List<string> c, string command) { c.Add(command); return c.Count - 1; }

	[Fact]
	public void PickSavesTheToolCountsItsUseShowsItAndClosesThePanelAfterOneAndAHalfSeconds()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			// Picking Flush3 both saves the choice and plays the panel-out sound, checked against
			// this index.
			int pick = At(c, "press Car1_Tasks Flush3");
			// The pick named Flush3 shows the object named Flush2, so the shown object's number is
			// one lower than the pick's.
			int shown = At(c, "get Flush2"), other = At(c, "get Flush0"), tool = At(c, "get FlushTransform");
			// The 1.4 and 0.2 second waits sit on either side of the 1.5 second close: the panel
			// is still open at 1.4 seconds and closed at 1.6.
			c.Add("wait 1.4");
			int open = At(c, "get FlushPannel");
			c.Add("wait 0.2");
			int closed = At(c, "get FlushPannel");
			c.Add("press Car1_Tasks Spong_Pannel");
			int sponges = At(c, "get SpongPannel");
			play.Run(c.ToArray());
			Assert.Contains("sound PannelOut", play.Printed(pick));
			// Reads Flush1 to Flush6 in order; only the third slot, Flush3, may be 1.
			Assert.Equal(new[] { 0, 0, 1, 0, 0, 0 }, System.Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6 }, n => play.Pref("Flush" + n)));
			Assert.Equal(1, play.Pref("C_Flush3"));
			Assert.Contains("Flush2 active", play.Printed(shown));
			Assert.Contains("Flush0 inactive", play.Printed(other));
			Assert.Contains("FlushTransform active", play.Printed(tool));
			Assert.Contains("FlushPannel active", play.Printed(open));
			Assert.Contains("FlushPannel inactive", play.Printed(closed));
			Assert.Contains("SpongPannel active", play.Printed(sponges));
		}
	}

	[Fact]
	public void CountersShowTheUsesAndLockTheItemAgainAfterItsNumberOfUses()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			// Buys Flush2, then opens the flush panel and uses Flush2 once, so its counter drops
			// from 1/2 to 0/2.
			c.AddRange(new[] { "press Unlocked_Items Flush2", "wait 2", "press Car1_Tasks Flush_Pannel", "press Car1_Tasks Flush2" });
			int flush = At(c, "get Flush2_Count"), flushLock = At(c, "get Flush_Unlocked0");
			// Each row holds the panel button, the item to press, and the stem for its _Count
			// object and C_ preference; for the big sponge the item is Sponge_Big2 but the stem is
			// SpongeBig2.
			string[][] tools = { new[] { "Spong_Pannel", "Sponge2", "Sponge2" }, new[] { "Big_Spong_Pannel", "Sponge_Big2", "SpongeBig2" }, new[] { "Dryer_Button", "Dryer2", "Dryer2" }, new[] { "Towel_Button", "Towel2", "Towel2" } };
			List<int> once = new List<int>(), twice = new List<int>();
			// Uses each tool twice with a 2 second gap; the counter must read 1/2 after the first
			// use and 0/2 after the second.
			foreach (string[] t in tools)
			{
				c.Add("press Car1_Tasks " + t[0]);
				c.Add("press Car1_Tasks " + t[1]);
				once.Add(At(c, "get " + t[2] + "_Count"));
				c.Add("wait 2");
				c.Add("press Car1_Tasks " + t[0]);
				c.Add("press Car1_Tasks " + t[1]);
				twice.Add(At(c, "get " + t[2] + "_Count"));
			}
			play.Run(c.ToArray());
			Assert.Contains("text=0/2", play.Printed(flush));
			Assert.Contains("Flush_Unlocked0 active", play.Printed(flushLock));
			// At 0/2 the purchase flag for Flush2 is cleared, which locks the item again.
			Assert.Equal(0, play.Pref("P_Flush_2"));
			for (int i = 0; i < tools.Length; i++)
			{
				Assert.Contains("text=1/2", play.Printed(once[i]));
				Assert.Contains("text=0/2", play.Printed(twice[i]));
				Assert.Equal(0, play.Pref("C_" + tools[i][2]));
			}
			Assert.Equal(0, play.Pref("P_Dryer_2"));
		}
	}

	[Fact]
	public void FlushAndSpongeFollowTheFingerAndSnapBackAndTheSpongeSpotsListenOnlyWhileItIsHeld()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			// The press starts at 8.16, -4.3 and the drag ends at the origin, so a flush that
			// follows the finger prints (0, 0, 0).
			c.AddRange(new[] { "press Car1_Tasks Flush1", "down 8.16 -4.3", "move 0 0" });
			int held = At(c, "get FlushTransform");
			int up = At(c, "up");
			// The put-down sound is printed during the 0.1 second wait after release, not by the
			// up command itself.
			int sound = At(c, "wait 0.1"), back = At(c, "get FlushTransform");
			c.AddRange(new[] { "press Car1_Tasks Spong_Pannel", "press Car1_Tasks Sponge1", "down 8.16 -4.3", "move -3 0" });
			// The sponge spot P1 has its collider enabled only while the sponge is held, and
			// disabled again once it is released.
			int spot = At(c, "get P1");
			c.Add("up");
			int spotAfter = At(c, "get P1"), sponge = At(c, "get SpongTransform");
			play.Run(c.ToArray());
			Assert.Contains("FlushTransform active at (0, 0, 0)", play.Printed(held));
			Assert.Contains("anim ObjectAnim IN", play.Printed(up));
			Assert.Contains("sound PutDown", play.Printed(sound));
			Assert.Contains("FlushTransform active at (8.16, -4.3, 0)", play.Printed(back));
			Assert.Contains("BoxCollider2D enabled", play.Printed(spot));
			Assert.Contains("BoxCollider2D disabled", play.Printed(spotAfter));
			Assert.Contains("SpongTransform active at (8.16, -4.3, 0)", play.Printed(sponge));
		}
	}

	[Fact]
	public void BigSpongeRunsItsTimedStepsThenTheShowerOpensTheDryerPanel()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			// Opens the big sponge panel, picks the first big sponge and starts it with the sponge
			// button.
			c.AddRange(new[] { "press Car1_Tasks Big_Spong_Pannel", "press Car1_Tasks Sponge_Big1", "press Car1_Tasks SpongButton" });
			int timer = At(c, "get Big_Sponge_Script0");
			// After 4 seconds the dust animator is off; after 4 more the shower button appears and
			// the big sponge is hidden.
			c.Add("wait 4");
			int dust = At(c, "get CarDust_Anim");
			c.Add("wait 4");
			int button = At(c, "get Water_Shower_Button"), sponge = At(c, "get Big_Sponge");
			c.Add("press Car1_Tasks ShowerButton");
			int water = At(c, "get Car_Water_Layer4");
			// The panel animation is printed during the 8 second shower wait, and the dryer panel
			// is open after it.
			int shower = At(c, "wait 8");
			int dryer = At(c, "get DryerPannel");
			play.Run(c.ToArray());
			Assert.Contains("OnOff_Timer enabled", play.Printed(timer));
			Assert.Contains("Animator disabled", play.Printed(dust));
			Assert.Contains("Water_Shower_Button active", play.Printed(button));
			Assert.Contains("Big_Sponge inactive", play.Printed(sponge));
			Assert.Contains("Car_Water_Layer4 active", play.Printed(water));
			Assert.Contains("anim Show_Object_Pannel C3_5Anim", play.Printed(shower));
			Assert.Contains("DryerPannel active", play.Printed(dryer));
		}
	}

	[Fact]
	public void DryerHeldOnTheCarCountsDownThenOpensTheTowelStepButNotBesideTheCar()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			// Holding the dryer at 6, 3, beside the car, for one second leaves the drying timer
			// disabled.
			c.AddRange(new[] { "press Car1_Tasks Dryer_Button", "press Car1_Tasks Dryer1", "down 7.391 -3.74", "move 6 3", "wait 1", "up" });
			int beside = At(c, "get Dryer_Timer");
			// Held over the car for 6.5 seconds, the countdown reaches 00:00 and the towel step
			// opens.
			c.AddRange(new[] { "down 7.391 -3.74", "move 0 0", "wait 6.5" });
			int time = At(c, "get TimeR"), towel = At(c, "get TowelPannel"), dryer = At(c, "get DryerTransform");
			play.Run(c.ToArray());
			Assert.Contains("DryTimer disabled", play.Printed(beside));
			Assert.Contains("text=00:00", play.Printed(time));
			Assert.Contains("TowelPannel active", play.Printed(towel));
			Assert.Contains("DryerTransform inactive", play.Printed(dryer));
		}
	}

	[Fact]
	public void TowelSwapsItsSpritesWhileHeldAndBackOnRelease()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			c.AddRange(new[] { "press Car1_Tasks Towel_Button", "press Car1_Tasks Towel1", "down 7.391 -3.74", "move 0 0" });
			// While the towel is held, the U sprite is off and the D sprite is on.
			int up = At(c, "get Tower_U0"), down = At(c, "get Tower_D0");
			c.Add("up");
			int back = At(c, "get Tower_U0"), towel = At(c, "get TowelTransform");
			play.Run(c.ToArray());
			Assert.Contains("SpriteRenderer disabled", play.Printed(up));
			Assert.Contains("SpriteRenderer enabled", play.Printed(down));
			Assert.Contains("SpriteRenderer enabled", play.Printed(back));
			// The press was at 7.391, but the printed position shows 7.39.
			Assert.Contains("TowelTransform active at (7.39, -3.74, 0)", play.Printed(towel));
		}
	}

	[Fact]
	public void MenuButtonPausesTimeAndTheToolsAndResumeButtonGoesOn()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			c.AddRange(new[] { "press Car1_Tasks Flush1", "press Car1_Tasks MenuButton" });
			int tool = At(c, "get FlushTransform"), click = At(c, "get Click_Sound"), menu = At(c, "get Menu_Pannel");
			c.Add("wait 3");
			// Three seconds have passed, yet the panel is still open because the menu stopped time
			// before its 1.5 second close.
			int held = At(c, "get FlushPannel");
			c.Add("press Car1_Tasks ResumeButton");
			int toolOn = At(c, "get FlushTransform"), clickOn = At(c, "get Click_Sound");
			// After resume, the same 1.5 seconds closes the panel.
			c.Add("wait 1.5");
			int closed = At(c, "get FlushPannel");
			play.Run(c.ToArray());
			Assert.Contains("DragTransform2 disabled", play.Printed(tool));
			Assert.Contains("ClickSound disabled", play.Printed(click));
			Assert.Contains("Menu_Pannel active", play.Printed(menu));
			Assert.Contains("FlushPannel active", play.Printed(held));
			Assert.Contains("DragTransform2 enabled", play.Printed(toolOn));
			Assert.Contains("ClickSound enabled", play.Printed(clickOn));
			Assert.Contains("FlushPannel inactive", play.Printed(closed));
		}
	}

	[Fact]
	public void ShopSellsWashToolsForDiamondsAndRefusesWhenTooFew()
	{
		using (Play play = new Play())
		{
			List<string> c = Wash();
			c.AddRange(new[] { "press Unlocked_Items Flush2", "press Car1_Tasks Spong_Pannel", "press Unlocked_Items Sponge2", "press Car1_Tasks Big_Spong_Pannel", "press Unlocked_Items SpongeBig2" });
			int locks = At(c, "get Sponge_Unlocked1"), count = At(c, "get SpongeBig2_Count");
			c.Add("press Car1_Tasks Dryer_Button");
			int refused = At(c, "press Unlocked_Items Dryer2");
			int panel = At(c, "get NotEnoughCredit");
			play.Run(c.ToArray());
			// Prices of 45, 76 and 90 leave 300 - 211 = 89 diamonds, which is not enough for
			// Dryer2.
			Assert.Equal(300 - 45 - 76 - 90, play.Pref("Diamond"));
			Assert.Equal(new[] { 1, 1, 1 }, new[] { play.Pref("P_Flush_2"), play.Pref("P_Sponge_2"), play.Pref("P_SpongeBig_2") });
			Assert.Equal(new[] { 1, 1, 1 }, new[] { play.Pref("Flush2"), play.Pref("Sponge2"), play.Pref("Sponge_Big2") });
			Assert.Contains("Sponge_Unlocked1 inactive", play.Printed(locks));
			// A bought item starts with two uses; here none has been spent yet.
			Assert.Contains("text=1/2", play.Printed(count));
			Assert.Contains("event Not_Enough_Cash_Pannel", play.Printed(refused));
			Assert.Contains("NotEnoughCredit active", play.Printed(panel));
			// The sum is 0 only if the dryer was neither marked bought nor given uses.
			Assert.Equal(0, play.Pref("P_Dryer_2") + play.Pref("C_Dryer2"));
		}
	}
}
