// The scene table's start: the logo and the main menu.
using UnityEngine;

static partial class SceneTable
{
	static void Logo()
	{
		Add<global::Logo>("Logo").nextSceneName = "MainMenu";
		// The splash gives way to the title screen after 3 s, before the menu loads at 5 s.
		Add<TalmeTro>("TalmeTro");
		Obj("TittleScreen").SetActive(false);
	}

	static void MainMenu()
	{
		Add<global::MainMenu>("MainMenu").Remote_Bonus = 300;
		Add<LeaderboardManager>("LeaderboardManager");
		Add<BonusScoreCounter>("BonusScript").enabled = false;
		foreach (string panel in new[] { "DailyZBonus_PannelMain", "DailyZBonus_Pannel", "Loading", "LeaderBoard_Achievements", "NotEnoughCash", "Color_Anim", "ExitPannel", "SettingPannel", "BonusAnim", "Car1", "Car2" })
			Obj(panel).SetActive(false);
		Add<InitialPlayerPrefs>("InitialPlayerPrefs");
		// The leaderboard panel shows the score on its Score_Check text.
		Add<LeaderBoardScore>("LeaderBoard_Achievements");
		Obj("Score_Check").transform.SetParent(Obj("LeaderBoard_Achievements").transform);
		Add<ButtonPress>("Press");
		Add<Zoom_In_Out>("Zoom_In_Out");
		Add<BW_On_off>("BW_On_off");
		Add<PageFlip_1>("PageFlip_1");
		Add<Pannel_OFF>("Pannel_OFF").Time = 3;
		Add<CarMove_LS>("CarMove_LS").Cars = new[] { Obj("Car1"), Obj("Car2") };
	}
}
