// The mode selection as the mechanic screens need it: the chosen outfit of the twelve
// (Player_Pref_Character) shows, and mechanic 1's outfits loop their clips (MechanicsAnimChanger).
using UnityEngine;

static partial class SceneTable
{
	static partial void ModeSelection()
	{
		Add<Player_Pref_Character>("Player_Pref_Character");
		for (int i = 0; i < 12; i++)
		{
			if (i < 3)
			{
				MechanicsAnimChanger clips = Add<MechanicsAnimChanger>("Character_Mechanics" + i);
				clips.happy = "happy";
				clips.talk2 = "talk2";
				clips.idle1 = "idle1";
				clips.wave = "wave";
				clips.Time1 = 1;
				clips.Time2 = 2;
				clips.Time3 = 2;
				clips.Time4 = 2;
			}
			if (i > 0) Obj("Character_Mechanics" + i).SetActive(false);
		}
	}
}
