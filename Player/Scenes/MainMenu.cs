// The scene table's start: the logo and the main menu.
using UnityEngine;

static partial class SceneTable
{
	static void Logo()
	{
		Add<global::Logo>("Logo").nextSceneName = "MainMenu";
	}

	static void MainMenu()
	{
		Add<global::MainMenu>("MainMenu").Remote_Bonus = 300;
		Add<LeaderboardManager>("LeaderboardManager");
		Add<BonusScoreCounter>("BonusScript").enabled = false;
		foreach (string panel in new[] { "DailyZBonus_PannelMain", "DailyZBonus_Pannel", "Loading", "LeaderBoard_Achievements", "NotEnoughCash", "Color_Anim", "ExitPannel", "SettingPannel", "BonusAnim" })
			Obj(panel).SetActive(false);
	}
}
