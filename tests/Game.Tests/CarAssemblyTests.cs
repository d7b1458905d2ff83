/*
 * Drives the CarAssembly scene through a Play harness with command strings (load a scene, wait
 * some seconds, press a button on an object, get or show state), then checks the lines printed for
 * chosen commands and the saved keys. Each index passed to Printed matches a command's place in
 * the latest Run list, counted from zero. The four tests cover step progress across reloads and
 * launches, the ten sub-screens' restart and main-menu buttons, the in-app panel, and the tyre
 * step.
 */
using Xunit;

public class CarAssemblyTests
{
	/// <summary>
	/// Each name gives the buttons CarFrame&lt;name&gt;_Restart and, with Bumper spelt Bumber,
	/// CarFrame&lt;name&gt;_MainMenu; FrontBumper, for example, gives CarFrameFrontBumber_MainMenu.
	/// </summary>
	static readonly string[] Screens = { "TopView", "SideView", "Front", "Back", "RightSide", "FrontBumper", "BackBumper", "TyreChange", "DashBoard", "Engine" };

	[Fact]
	public void TheSixStepsGoOnAcrossReloadsAndLaunchesAndEndInModeSelection()
	{
		using (Play play = new Play())
		{
			play.Run("load CarAssembly", "wait 0.1", "get Count_Tasks", "press CarAssemblyTasks Next", "wait 1.5", "show",
				"press CarAssemblyTasks Task1Complete", "wait 0.1", "get Count_Tasks", "press CarAssemblyTasks Next", "wait 0.5", "show",
				"press CarAssemblyTasks Task2Complete", "wait 0.1");
			// Index 2 is the get after the first load, which counts step 1 of 6. Finishing a step
			// reloads the scene (index 7), and the count then reads 2/6.
			Assert.Contains("text=1/6", play.Printed(2));
			Assert.Contains("\nCarFrame0\n", play.Printed(5));
			Assert.Contains("\nBubblePannel\n", play.Printed(5));
			Assert.Contains("scene CarAssembly", play.Printed(7));
			Assert.Contains("text=2/6", play.Printed(8));
			Assert.Contains("\nCarFrame1\n", play.Printed(11));
			Assert.DoesNotContain("\nCarFrame0\n", play.Printed(11));
			// Finishing the second step saves L_Task3 as 1, and the second Run starts at 3/6.
			Assert.Equal(1, play.Pref("L_Task3"));

			// A new launch goes on at the saved step; the last step leads to ModeSelection.
			play.Run("load CarAssembly", "wait 0.1", "get Count_Tasks",
				"press CarAssemblyTasks Task3Complete", "wait 0.1", "press CarAssemblyTasks Task4Complete", "wait 0.1",
				"press CarAssemblyTasks Task5Complete", "wait 0.1", "get Count_Tasks", "press CarAssemblyTasks Next", "wait 0.5", "show",
				"press CarAssemblyTasks Task6Complete", "wait 0.1", "load CarAssembly", "wait 0.1", "get Count_Tasks");
			Assert.Contains("text=3/6", play.Printed(2));
			Assert.Contains("text=6/6", play.Printed(9));
			Assert.Contains("\nCarFrame5\n", play.Printed(12));
			Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_CAR_DESIGNER_BUILDER 100", play.Printed(13));
			Assert.Contains("scene ModeSelection", play.Printed(14));
			Assert.Equal(1, play.Pref("Levels"));
			// Index 17 is the last get: after all six steps, a reload counts from 1/6 again.
			Assert.Contains("text=1/6", play.Printed(17));
		}
	}

	[Fact]
	public void EachSubScreenRestartsTheSceneIntoItsStepAndGoesToTheMainMenu()
	{
		using (Play play = new Play())
		{
			System.Collections.Generic.List<string> commands = new System.Collections.Generic.List<string>();
			foreach (string screen in Screens)
				commands.AddRange(new[] { "load CarAssembly", "wait 0.1", "press CarAssemblyTasks CarFrame" + screen + "_Restart",
					"press CarAssemblyTasks CarFrame" + screen.Replace("Bumper", "Bumber") + "_MainMenu", "wait 0.1" });
			play.Run(commands.ToArray());
			for (int i = 0; i < Screens.Length; i++)
			{
				// With five commands per screen, screen i's restart press is at 5i+2, its
				// main-menu press at 5i+3 and the wait that loads MainMenu at 5i+4; for i = 1
				// (SideView) these are 7, 8 and 9.
				Assert.Contains("event CarFrame" + Screens[i] + "_Restart", play.Printed(5 * i + 2));
				Assert.Contains("scene CarAssembly", play.Printed(5 * i + 2));
				Assert.Contains("event CarFrame" + Screens[i].Replace("Bumper", "Bumber") + "_To_MainMenu", play.Printed(5 * i + 3));
				Assert.Contains("scene MainMenu", play.Printed(5 * i + 4));
			}
			Assert.True(CheckMainMenuLoad.Tab_2_Continue);

			// A restart inside a step comes back into that step, not to the start screen.
			play.Run("load CarAssembly", "wait 0.1", "press CarAssemblyTasks Next", "wait 1.5",
				"press CarAssemblyTasks CarFrameTopView_Restart", "wait 0.1", "get CarAssembleProcess", "get Start_BG", "get CarFrame0");
			// Indices 6 to 8 are the three gets after restarting from inside the first step.
			Assert.Contains("CarAssembleProcess active", play.Printed(6));
			Assert.Contains("Start_BG inactive", play.Printed(7));
			Assert.Contains("CarFrame0 active", play.Printed(8));
		}
	}

	[Fact]
	public void InAppOpensThePanelAndCloseShutsItAfterItsAnimation()
	{
		using (Play play = new Play())
		{
			play.Run("load CarAssembly", "press CarAssemblyTasks InApp_Button", "show", "press CarAssemblyTasks Close", "wait 0.5", "show", "wait 0.1", "show");
			// The panel is still shown at index 5, 0.5 s after Close, and is gone at index 7, 0.1
			// s later.
			Assert.Contains("\nInApp\n", play.Printed(2));
			Assert.Contains("anim ClosePannelAnim PopupClose", play.Printed(3));
			Assert.Contains("\nInApp\n", play.Printed(5));
			Assert.DoesNotContain("\nInApp\n", play.Printed(7));
		}
	}

	[Fact]
	public void TheTyreStepPutsTheChosenWheelOnEachSlotAndPauses()
	{
		using (Play play = new Play())
		{
			play.Run("load CarAssembly", "wait 0.1", "press CarAssemblyTasks Task1Complete", "wait 0.2", "press CarAssemblyTasks Task3Complete", "wait 0.2",
				"press CarAssemblyTasks Next", "wait 0.5",
				"press CarFrame_TyreChange Wheel1Button", "press CarFrame_TyreChange Wheel3",
				"press CarFrame_TyreChange Wheel2Button", "press CarFrame_TyreChange Wheel_2_1",
				"press CarFrame_TyreChange Wheel3Button", "press CarFrame_TyreChange Wheel_3_5",
				"press CarFrame_TyreChange Wheel4Button", "press CarFrame_TyreChange Wheel_4_6", "wait 0.1", "show",
				"press CarFrame_TyreChange MenuButton", "wait 2", "show", "get Frame_Transform7",
				"press CarFrame_TyreChange ResumeButton", "wait 1.5", "show", "get Frame_Transform7",
				"press CarFrame_TyreChange MenuButton", "press CarAssemblyTasks CarFrameTyreChange_MainMenu", "wait 0.1");
			// Index 9 is the press on Wheel3, the first wheel chosen, which lowers the wheel
			// panel.
			Assert.Contains("anim WheelPannelAnim PannelDown", play.Printed(9));
			string shown = play.Printed(17);
			// Button number n puts child Wheel(n-1) on its slot, so Wheel3 gives
			// WheelTransform1_Wheel2 and Wheel_4_6 gives WheelTransform4_Wheel5; the other wheels
			// on those slots are not shown.
			foreach (string wheel in new[] { "WheelTransform1_Wheel2", "WheelTransform2_Wheel0", "WheelTransform3_Wheel4", "WheelTransform4_Wheel5", "Wheel4Pannel" })
				Assert.Contains("\n" + wheel + "\n", shown);
			foreach (string wheel in new[] { "WheelTransform1_Wheel0", "WheelTransform2_Wheel2", "WheelTransform3_Wheel5", "WheelTransform4_Wheel0" })
				Assert.DoesNotContain("\n" + wheel + "\n", shown);
			Assert.Equal(1, play.Pref("CFWheel3"));
			Assert.Equal(1, play.Pref("CF4Wheel6"));
			// The pause at index 18 keeps the menu and wheel panels shown after 2 s and disables
			// DragTransform; Resume at index 22 hides both panels and enables DragTransform again
			// within 1.5 s.
			Assert.Contains("event CarFrame_TyreChange_Pause", play.Printed(18));
			Assert.Contains("\nMenu_Pannel\n", play.Printed(20));
			Assert.Contains("\nWheel4Pannel\n", play.Printed(20));
			Assert.Contains("DragTransform disabled", play.Printed(21));
			Assert.DoesNotContain("\nMenu_Pannel\n", play.Printed(24));
			Assert.DoesNotContain("\nWheel4Pannel\n", play.Printed(24));
			Assert.Contains("DragTransform enabled", play.Printed(25));
			Assert.Contains("scene MainMenu", play.Printed(28));
		}
	}
}
