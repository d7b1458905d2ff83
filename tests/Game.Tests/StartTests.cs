/*
 * Follows a fresh launch from the first scene: the main menu loads between 4.9 and 5.1 s and shows
 * the first-run bonus of 300 at once, and the daily panel appears about a second later.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void LogoLeadsToTheMainMenuWithTheFirstRunBonusAndTheDailyPanel()
	{
		using (Play play = new Play())
		{
			play.Run("wait 4.9", "wait 0.2", "show", "wait 1", "show");
			Assert.DoesNotContain("scene MainMenu", play.Printed(0));
			Assert.Contains("scene MainMenu", play.Printed(1));
			Assert.Contains("T_Remote_Bonus \"+300\"", play.Printed(2));
			Assert.Contains("\nBonus\n", play.Printed(2));
			Assert.DoesNotContain("DailyZBonus_PannelMain", play.Printed(2));
			Assert.Contains("DailyZBonus_PannelMain", play.Printed(4));
			Assert.Equal(300, play.Pref("Diamond"));
		}
	}
}
