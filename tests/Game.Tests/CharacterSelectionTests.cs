/*
 * Scripts the character selection screen through Play commands and checks the output of each
 * command. It covers choosing a mechanic and its outfit screen, the Home and back-key exits,
 * buying a mechanic or an outfit with diamonds, and the saved outfit showing later in mode
 * selection. Printed(i) is read as the output of command i of the latest Run, counted from zero. A
 * name wrapped in newlines matches only a whole line of a show listing, so "G2" cannot match
 * inside a longer name.
 */
using Xunit;

public class CharacterSelectionTests
{
	[Fact]
	public void ChoosingAMechanicShowsOnlyItsObjectsAndNextOpensItsOutfitScreen()
	{
		using (Play play = new Play())
		{
			// Choosing mechanic 3 shows its index-2 objects (Next2, G2, T2) at Printed(2). Ads at
			// Printed(3) raises the not-enough-cash event. Next3 at Printed(4) sends the select
			// event and swaps the selection panel for the outfit panel seen at Printed(5).
			play.Run("load CharacterSelection", "press Select_Character1 Character_Mechanics3", "show",
				"press Select_Character1 Ads", "press Select_Character1 Next3", "show");
			foreach (string shown in new[] { "\nNext2\n", "\nG2\n", "\nT2\n" }) Assert.Contains(shown, play.Printed(2));
			foreach (string hidden in new[] { "\nNext0\n", "\nG1\n", "\nT3\n" }) Assert.DoesNotContain(hidden, play.Printed(2));
			Assert.Contains("event Not_Enough_Cash_Pannel", play.Printed(3));
			Assert.Contains("\nNot_Enough_Cash\n", play.Printed(5));
			Assert.Contains("event Mechanics_3_Select", play.Printed(4));
			Assert.Contains("\nSelect_Character_Next2\n", play.Printed(5));
			Assert.Contains("\nSelect_Character_Next_Pannel2\n", play.Printed(5));
			Assert.DoesNotContain("\nSelect_Character1\n", play.Printed(5));
		}
	}

	[Fact]
	public void HomeShowsLoadingAndLoadsTheMainMenu()
	{
		using (Play play = new Play())
		{
			// Home plays the click at Printed(1) and shows Loading at Printed(2); MainMenu has
			// loaded by the 0.1 s wait at Printed(3).
			play.Run("load CharacterSelection", "press Select_Character1 Home", "show", "wait 0.1");
			Assert.Contains("sound Click", play.Printed(1));
			Assert.Contains("\nLoading\n", play.Printed(2));
			Assert.Contains("scene MainMenu", play.Printed(3));
			Assert.True(CheckMainMenuLoad.Tab_2_Continue);
		}
	}

	[Fact]
	public void TheBackKeyLeavesTheOutfitScreenFirstAndThenTheSelection()
	{
		using (Play play = new Play())
		{
			// The first Escape at Printed(2) only closes the outfit screen, so MainMenu appears
			// neither there nor in the 0.2 s wait, and the selection panel is back at Printed(4).
			// The second Escape at Printed(5) loads MainMenu within 0.1 s.
			play.Run("load CharacterSelection", "press Select_Character1 Next1", "key Escape", "wait 0.2", "show", "key Escape", "wait 0.1");
			Assert.Contains("event Select_Mechanics_OutFit_BackKey", play.Printed(2));
			Assert.DoesNotContain("MainMenu", play.Printed(2) + play.Printed(3));
			Assert.Contains("\nSelect_Character1\n", play.Printed(4));
			Assert.DoesNotContain("\nSelect_Character_Next0\n", play.Printed(4));
			Assert.Contains("event Select_Mechanics_BackKey", play.Printed(5));
			Assert.Contains("scene MainMenu", play.Printed(6));
			Assert.True(CheckMainMenuLoad.Tab_2_Continue);
		}
	}

	[Fact]
	public void BuyingMechanic2TakesItsPriceReportsTheAchievementAndUnlocksIt()
	{
		using (Play play = new Play())
		{
			// Printed(3) holds the price texts, Lock2 at 4 opens the confirm panel and Close2 at 5
			// starts its close animation. The panel is still listed 0.5 s later (7) and gone after
			// 0.6 s (9), and the buy at 11 reports the achievement.
			play.Run("wait 6", "load CharacterSelection", "wait 0.1", "show",
				"press Select_Character1 Lock2", "press Select_Character1 Close2", "wait 0.5", "show", "wait 0.1", "show",
				"press Select_Character1 Lock2", "press Select_Character1 Buy_Character2", "show", "wait 0.7", "show");
			Assert.Contains("T_Character20 \"200\"", play.Printed(3));
			Assert.Contains("T_Character41 \"600\"", play.Printed(3));
			Assert.Contains("anim Character_Mechanics1 clap", play.Printed(4));
			Assert.Contains("anim P_Character_Mechanics_Pannel0 PopupClose", play.Printed(5));
			Assert.Contains("\nP_Character_Mechanics_Pannel0\n", play.Printed(7));
			Assert.DoesNotContain("\nP_Character_Mechanics_Pannel0\n", play.Printed(9));
			Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_PRO_MASTER 100", play.Printed(11));
			Assert.DoesNotContain("\nSelect_Characters_Lock0\n", play.Printed(12));
			Assert.Contains("\nSelect_Characters_UnLocked0\n", play.Printed(12));
			Assert.DoesNotContain("\nP_Character_Mechanics_Pannel0\n", play.Printed(14));
			// The next test keeps Diamond at 300 without buying, so this 200 price leaves 100.
			Assert.Equal(100, play.Pref("Diamond"));
			Assert.Equal(1, play.Pref("Character2"));
		}
	}

	[Fact]
	public void AShortBalanceShowsNotEnoughCreditInsteadOfTheConfirmPanelAndItsCloseHidesIt()
	{
		using (Play play = new Play())
		{
			// With 300 diamonds Lock3 opens NotEnoughCredit instead of the confirm panel. After
			// Close it is still active at 0.5 s and inactive at 0.6 s.
			play.Run("wait 6", "load CharacterSelection", "wait 0.1", "press Select_Character1 Lock3", "show", "press NotEnoughCredit Close", "wait 0.5", "get NotEnoughCredit", "wait 0.1", "get NotEnoughCredit");
			Assert.Contains("\nNotEnoughCredit\n", play.Printed(4));
			Assert.Contains("NotEnoughCredit active", play.Printed(7));
			Assert.Contains("NotEnoughCredit inactive", play.Printed(9));
			Assert.DoesNotContain("\nP_Character_Mechanics_Pannel1\n", play.Printed(4));
			Assert.Equal(300, play.Pref("Diamond"));
		}
	}

	[Fact]
	public void Mechanic1sOutfitIsBoughtChosenAndShownInModeSelection()
	{
		using (Play play = new Play())
		{
			// Buying outfit 2 here takes 50 (300 to 250) and saves Character1_2, not the mechanic
			// key Character2. Next2 changes no scene by 0.9 s but has loaded ModeSelection by 1.1
			// s.
			play.Run("wait 6", "load CharacterSelection", "press Select_Character1 Next1",
				"press Select_Character_Next0 Lock2", "press Select_Character_Next0 Buy_Character2", "wait 0.7", "show",
				"press Select_Character_Next0 Next2", "wait 0.9", "wait 0.2", "wait 1.2", "show");
			Assert.Contains("\nOutfits0_UnLocked0\n", play.Printed(6));
			Assert.DoesNotContain("\nSelect_Characters_UnLocked0\n", play.Printed(6));
			Assert.DoesNotContain("\nP_Character_Mechanics0\n", play.Printed(6));
			Assert.Equal(250, play.Pref("Diamond"));
			Assert.Equal(1, play.Pref("Character1_2"));
			Assert.Equal(0, play.Pref("Character2"));
			Assert.DoesNotContain("scene", play.Printed(8));
			Assert.Contains("scene ModeSelection", play.Printed(9));
			Assert.Contains("anim Character_Mechanics1 happy", play.Printed(10));
			Assert.Contains("\nCharacter_Mechanics1\n", play.Printed(11));
			Assert.DoesNotContain("\nCharacter_Mechanics0\n", play.Printed(11));
			Assert.Equal(1, play.Pref("Character_Mechanics2"));

			// A new launch shows the saved outfit, which loops happy, talk2, idle1 and wave.
			play.Run("load ModeSelection", "wait 1.2", "wait 8", "wait 2");
			// Run counts from zero again, so Printed(1) is the 1.2 s wait after the new load.
			Assert.Contains("anim Character_Mechanics1 happy", play.Printed(1));
			Assert.Contains("anim Character_Mechanics1 talk2\nanim Character_Mechanics1 idle1\nanim Character_Mechanics1 wave\nanim Character_Mechanics1 happy", play.Printed(2));
			Assert.Contains("anim Character_Mechanics1 talk2", play.Printed(3));
			Assert.DoesNotContain("Character_Mechanics0", play.Printed(1) + play.Printed(2));
		}
	}

	[Fact]
	public void TheOutfitPickerShowsOneOutfitAndBackReturnsToTheSelection()
	{
		using (Play play = new Play())
		{
			// R3 picks index 2 in the C, N and T rows while all three R buttons stay listed. Back
			// at Printed(4) restores the selection panel and its Env object.
			play.Run("load CharacterSelection", "press Select_Character1 Next1", "press Select_Character_Next0 R3", "show",
				"press Select_Character_Next0 Back", "show");
			foreach (string shown in new[] { "\nOutfits0_C2\n", "\nOutfits0_N2\n", "\nOutfits0_T2\n", "\nOutfits0_R0\n", "\nOutfits0_R1\n", "\nOutfits0_R2\n" })
				Assert.Contains(shown, play.Printed(3));
			foreach (string hidden in new[] { "\nOutfits0_C0\n", "\nOutfits0_N1\n", "\nOutfits0_T0\n" })
				Assert.DoesNotContain(hidden, play.Printed(3));
			Assert.Contains("event Select_Mechanics_OutFit_Back_MainMenu", play.Printed(4));
			Assert.Contains("\nSelect_Character1\n", play.Printed(5));
			Assert.Contains("\nSelect_Character_Env\n", play.Printed(5));
			Assert.DoesNotContain("\nSelect_Character_Next0\n", play.Printed(5));
			Assert.DoesNotContain("\nSelect_Character_Next_Pannel0\n", play.Printed(5));
		}
	}
}
