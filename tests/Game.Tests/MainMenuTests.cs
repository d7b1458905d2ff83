/*
 * Drives the main menu and its first scenes through the Play harness. Each test launches the
 * player with typed commands, then reads the output printed for a chosen command index and the
 * saved integer keys. Launches within one test share the prefs file, so a later Run sees what an
 * earlier one saved, while the game's statics are reset each time. Tests that need starting keys
 * get them from Saved, which writes int lines before the first launch.
 */
using System.IO;
using Xunit;

public class MainMenuTests
{
	/// <summary>A play whose saved keys start as given, e.g. "B 1".</summary>
	static Play Saved(params string[] keys)
	{
		Play play = new Play();
		// Each "name value" key becomes a tab-separated int line appended to the still empty temp
		// prefs file, so "B 1" gives int, B and 1 split by tabs.
		foreach (string k in keys) File.AppendAllText(play.PrefsFile, "int\t" + k.Replace(' ', '\t') + "\n");
		return play;
	}

	[Fact]
	public void ClaimSavesTheBonusReportsItAndBringsTheButtonsBackOnce()
	{
		using (Play play = new Play())
		{
			// Press Claim is answer 2. The buttons are still hidden 0.5 s later (5) and back at
			// 0.6 s (7), and the counter is enabled again by 1.0 s (9).
			play.Run("load MainMenu", "wait 0.1", "press MainMenu Claim", "get BonusScript", "wait 0.5", "get HideButtons8", "wait 0.1", "get HideButtons8", "wait 0.4", "get BonusScript");
			Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_THE_MECHANIC_STARTS 100\nlog Achievement YOUR_ACHIEVEMENT_ID_THE_MECHANIC_STARTS reported: False", play.Printed(2));
			Assert.Contains("BonusScoreCounter disabled", play.Printed(3));
			Assert.Contains("HideButtons8 inactive", play.Printed(5));
			Assert.Contains("HideButtons8 active", play.Printed(7));
			Assert.Contains("BonusScoreCounter enabled", play.Printed(9));
			Assert.Equal(1, play.Pref("Bonus"));
			// A relaunch on the same keys keeps the claimed bonus hidden and the buttons shown,
			// and the balance is the 300 already granted.
			play.Run("load MainMenu", "wait 0.1", "get Bonus", "get HideButtons8");
			Assert.Contains("Bonus inactive", play.Printed(2));
			Assert.Contains("HideButtons8 active", play.Printed(3));
			Assert.Equal(300, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void StartBonusIsGrantedOnlyOnAnEmptyBalance()
	{
		// With a saved balance of 5 the bonus panel still shows, but the balance stays 5 and
		// nothing is added.
		using (Play play = Saved("Diamond 5"))
		{
			play.Run("load MainMenu", "wait 0.1", "get Bonus");
			Assert.Contains("Bonus active", play.Printed(2));
			Assert.Equal(5, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void DailyBonusButtonOpensTheSecondPanel()
	{
		using (Play play = new Play())
		{
			play.Run("load MainMenu", "wait 1", "press MainMenu DailyBonus_B", "get DailyZBonus_Pannel");
			Assert.Contains("DailyZBonus_Pannel active", play.Printed(3));
		}
	}

	[Fact]
	public void PlayGoesToCharacterSelectionFirstThenToModeSelection()
	{
		using (Play play = new Play())
		{
			// The colour animation turns on at once (4), but the scene change comes only between
			// 0.9 s (5) and 1.0 s (6) after Play.
			play.Run("load MainMenu", "wait 0.1", "press MainMenu moreGame", "press MainMenu Play", "get Color_Anim", "wait 0.9", "wait 0.1");
			Assert.Contains("android moreGame", play.Printed(2));
			Assert.Contains("android chaping", play.Printed(3));
			Assert.Contains("Color_Anim active", play.Printed(4));
			Assert.DoesNotContain("scene", play.Printed(5));
			Assert.Contains("scene CharacterSelection", play.Printed(6));
			// The second launch keeps the keys of the first, so Play now leads to ModeSelection
			// (3), and only the character button reaches CharacterSelection (7).
			play.Run("load MainMenu", "wait 0.1", "press MainMenu Play", "wait 1", "load MainMenu", "wait 0.1", "press MainMenu Select_Character_B", "wait 1");
			Assert.Contains("scene ModeSelection", play.Printed(3));
			Assert.Contains("scene CharacterSelection", play.Printed(7));
		}
	}

	[Fact]
	public void SettingsExitAndTheBackKeyOpenPanelsThatCloseAfterTheirClip()
	{
		using (Play play = new Play())
		{
			// Each panel closes between 0.5 and 0.6 s after its close clip starts. Escape then
			// reopens the exit panel, and Yes quits (14).
			play.Run("load MainMenu", "wait 0.1", "press MainMenu Setting", "press MainMenu Back", "wait 0.5", "get SettingPannel", "wait 0.1", "get SettingPannel",
				"press MainMenu Exit", "press MainMenu No", "wait 0.6", "get ExitPannel", "key Escape", "get ExitPannel", "press MainMenu Yes");
			Assert.Contains("anim SettingPannelAnim PopupClose", play.Printed(3));
			Assert.Contains("SettingPannel active", play.Printed(5));
			Assert.Contains("SettingPannel inactive", play.Printed(7));
			Assert.Contains("anim ExitPannelAnim PopupClose", play.Printed(9));
			Assert.Contains("ExitPannel inactive", play.Printed(11));
			Assert.Contains("ExitPannel active", play.Printed(13));
			Assert.Contains("quit", play.Printed(14));
		}
	}

	[Fact]
	public void LinksOpenTheirAddressesAndRatingSavesItsKeys()
	{
		using (Play play = new Play())
		{
			// There is no wait after the load, so the six presses are answered at indexes 1 to 6.
			// Only the last one, RateUs, is checked through its saved keys.
			play.Run("load MainMenu", "press MainMenu Kite", "press MainMenu RF", "press MainMenu More", "press MainMenu Rateus", "press MainMenu Privacy_Policy", "press MainMenu RateUs");
			Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.kite.flight.apps&hl=en_US", play.Printed(1));
			Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.racing.ferocity.apps&hl=en_US", play.Printed(2));
			Assert.Contains("url https://play.google.com/store/apps/developer?id=ExampleStudio", play.Printed(3));
			Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.car.design.mechanic.shop.apps", play.Printed(4));
			Assert.Contains("url https://studio.example/privacy-policy/", play.Printed(5));
			Assert.Equal(1, play.Pref("RateUs"));
			Assert.Equal(1, play.Pref("R_S"));
			Assert.Contains("sound Click", play.Printed(1));
		}
	}

	[Fact]
	public void LeaderboardPanelShowsTheSavedScoreAndClosesAfterItsClip()
	{
		using (Play play = Saved("LB_Score 7"))
		{
			// The saved LB_Score of 7 appears quoted in the Score_Check text printed by the show
			// at index 2.
			play.Run("load MainMenu", "press MainMenu A_LeaderBoard", "show", "press MainMenu A_LeaderBoard_Cross", "wait 0.5", "get LeaderBoard_Achievements", "wait 0.1", "get LeaderBoard_Achievements");
			Assert.Contains("Score_Check \"7\"", play.Printed(2));
			Assert.Contains("anim LeaderBoard_Achievements_Close PopupClose", play.Printed(3));
			Assert.Contains("LeaderBoard_Achievements active", play.Printed(5));
			Assert.Contains("LeaderBoard_Achievements inactive", play.Printed(7));
		}
	}

	[Fact]
	public void ShopAndAddCashShowNotEnoughCashAndCloseHidesItsPanel()
	{
		using (Play play = new Play())
		{
			// Shop and Add_Cash are each tried on a separate load. Close then plays its clip (6),
			// and the panel goes inactive between 0.5 and 0.6 s later.
			play.Run("load MainMenu", "press MainMenu Shop", "get NotEnoughCash", "load MainMenu", "press MainMenu Add_Cash", "get NotEnoughCash",
				"press MainMenu Close", "wait 0.5", "get ClosePannel", "wait 0.1", "get ClosePannel");
			Assert.Contains("NotEnoughCash active", play.Printed(2));
			Assert.Contains("NotEnoughCash active", play.Printed(5));
			Assert.Contains("anim ClosePannelAnim PopupClose", play.Printed(6));
			Assert.Contains("ClosePannel active", play.Printed(8));
			Assert.Contains("ClosePannel inactive", play.Printed(10));
		}
	}

	[Fact]
	public void ClicksAreSilentWhenBIsOne()
	{
		using (Play play = Saved("B 1"))
		{
			// The whole output is searched, so no command in the run may play any sound, while the
			// zoom clip still runs.
			string all = play.Run("load MainMenu", "press MainMenu Claim", "press MainMenu Kite", "press Zoom_In_Out Zoom_In");
			Assert.DoesNotContain("sound", all);
			Assert.Contains("anim Zoom_In_Out ZoomIn", play.Printed(3));
		}
	}

	[Fact]
	public void LogoShowsTheTitleScreenAfterTheSplash()
	{
		using (Play play = new Play())
		{
			// Without a load the run starts on the first scene. The title screen turns on between
			// 2.9 and 3.0 s, and the splash is off by then.
			play.Run("wait 2.9", "get TittleScreen", "wait 0.1", "get TittleScreen", "get Splash");
			Assert.Contains("TittleScreen inactive", play.Printed(1));
			Assert.Contains("TittleScreen active", play.Printed(3));
			Assert.Contains("Splash inactive", play.Printed(4));
		}
	}

	[Fact]
	public void InitialPlayerPrefsWritesOnlyMissingDefaults()
	{
		// Only music_on is saved, as 0. It must survive the launch, while the missing sound_on
		// gets 1.
		using (Play play = Saved("music_on 0"))
		{
			play.Run("load MainMenu");
			Assert.Equal(0, play.Pref("music_on"));
			Assert.Equal(1, play.Pref("sound_on"));
		}
	}

	[Fact]
	public void ButtonPressAndZoomPlayTheirClips()
	{
		using (Play play = new Play())
		{
			play.Run("load MainMenu", "press Press IN", "press Press OUT", "press Zoom_In_Out Zoom_Out", "press Zoom_In_Out Zoom_Out2", "press Zoom_In_Out Zoom_In");
			Assert.Contains("anim Press ButtonAnim\n", play.Printed(1));
			Assert.Contains("anim Press ButtonAnim2", play.Printed(2));
			// This is an exact match, with carriage returns stripped so line endings compare
			// equal. Zoom_Out prints the click, its clip, a log line and the android call, in that
			// order.
			Assert.Equal("sound Click\nanim Zoom_In_Out ZoomOut\nlog !!!!!!-------chaping-------!!!!!!\nandroid chaping\n", play.Printed(3).Replace("\r", ""));
			Assert.Contains("anim Zoom_In_Out ZoomOut2", play.Printed(4));
			Assert.Contains("anim Zoom_In_Out ZoomIn", play.Printed(5));
		}
	}

	[Fact]
	public void MenuObjectsHideAfterTheirTimeAndTheSecondCarComesAfterFiveSeconds()
	{
		using (Play play = new Play())
		{
			// Times add up from the load: PageFlip_1 hides between 0.4 and 0.5 s, BW_On_off is off
			// by 2.0 s and Pannel_OFF by 3.0 s. Car2 is still off at 3.0 s but on by 5.0 s.
			play.Run("load MainMenu", "wait 0.4", "get PageFlip_1", "wait 0.1", "get PageFlip_1", "wait 1.5", "get BW_On_off", "wait 1", "get Pannel_OFF", "get Car1", "get Car2", "wait 2", "get Car2");
			Assert.Contains("PageFlip_1 active", play.Printed(2));
			Assert.Contains("PageFlip_1 inactive", play.Printed(4));
			Assert.Contains("BW_On_off inactive", play.Printed(6));
			Assert.Contains("Pannel_OFF inactive", play.Printed(8));
			Assert.Contains("Car1 active", play.Printed(9));
			Assert.Contains("Car2 inactive", play.Printed(10));
			Assert.Contains("Car2 active", play.Printed(12));
		}
	}

	[Fact]
	public void MainCameraIsPixelPerfectInEveryScene()
	{
		using (Play play = new Play())
		{
			// The first get runs on the starting scene before any load, and both cameras print an
			// orthographic size of 3.2.
			play.Run("get MainCamera", "load CharacterSelection", "get MainCamera");
			Assert.Contains("orthographicSize=3.2", play.Printed(0));
			Assert.Contains("orthographicSize=3.2", play.Printed(2));
		}
	}
}
