// What some scenes hold besides their own objects: the background music (made in "Logo", it plays
// on across scene loads), the music button of the main menu's settings, the daily reward panel,
// the not-enough-cash popup (the same popup wherever a purchase is refused), the ads bridge, the
// low-coin warning and the screens that fade the music out.
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void EveryScene(string name)
	{
		if (name == "Logo")
		{
			Add<BackgroundMusic>("BackgroundMusic");
			Add<AudioSources>("BackgroundMusic").audioSources = new[] { Add<AudioSource>("BackgroundMusic") };
		}
		if (name == "MainMenu")
		{
			Add<MusicToggle>("MusicButton").musicButton = Add<Image>("MusicButton");
			Obj("MusicButton").transform.SetParent(Obj("SettingPannel").transform);
			LanleRex.Reward[] rewards = new LanleRex.Reward[7];
			for (int day = 1; day <= rewards.Length; day++)
				rewards[day - 1] = new LanleRex.Reward { unit = "Diamond", reward = 50 * day };
			Add<LanleRex.DailyRewards>("DailyZBonus_PannelMain").rewards = rewards;
			Add<IntegrationDailyRewards>("DailyZBonus_PannelMain");
			Add<NotEnoughCash>("NotEnoughCash").Not_Enough_Cash = Obj("NotEnoughCash");
			Obj("In_App_Pannel").SetActive(false);
			Add<DorbeDor>("DorbeDor");
		}
		if (name == "CharacterSelection")
			Add<NotEnoughCash>("Not_Enough_Cash").Not_Enough_Cash = Obj("Not_Enough_Cash");
		if (name == "CharacterSelection" || name == "LevelSelection")
		{
			Add<NotEnoughCash>("NotEnoughCredit").Not_Enough_Cash = Obj("NotEnoughCredit");
			Obj("In_App_Pannel").SetActive(false);
		}
		if (name == "LevelSelection")
		{
			Add<Warning_Coins>("Warning_Coins");
			Obj("Warning").SetActive(false);
		}
		if (name == "Paint" || name == "Main")
			Add<MuteBackgroundMusic>("MuteBackgroundMusic");
	}
}
