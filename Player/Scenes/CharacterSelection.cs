// The mechanic selection: the selection screen (Select_Character with the mechanics' shop,
// PlayerPrefs_Characters) and the four outfit screens Select_Character_Next0..3, each with its
// picker (Select_Character_LR); mechanic 1's screen also holds its outfit shop
// (PlayerPrefs_Characters1). Each screen's scripts sit on the screen, so a screen's back key only
// works while it shows.
using UnityEngine;

static partial class SceneTable
{
	static partial void CharacterSelection()
	{
		Add<Select_Character>("Select_Character1");
		PlayerPrefs_Characters shop = Add<PlayerPrefs_Characters>("Select_Character1");
		shop.Character2 = 200;
		shop.Character3 = 400;
		shop.Character4 = 600;
		shop.P_Character_MechanicsAnim = Row("P_Character_Mechanics_Pannel", 0, 3, null, 0);
		Add<LeaderboardManager>("LeaderboardManager");
		foreach (string panel in new[] { "Loading", "Not_Enough_Cash", "NotEnoughCredit", "Color_Anim" })
			Obj(panel).SetActive(false);
		for (int i = 0; i < 4; i++)
		{
			if (i > 0)
			{
				Obj("Next" + i).SetActive(false);
				Obj("G" + i).SetActive(false);
				Obj("T" + i).SetActive(false);
			}
			if (i < 3) Obj("Select_Characters_UnLocked" + i).SetActive(false);
			// An outfit screen: its own R, N, T and C (Select_Character has a T of its own).
			Select_Character_LR picker = Add<Select_Character_LR>("Select_Character_Next" + i);
			picker.Select_C_Off = Obj("Select_Character_Next" + i);
			picker.Select_C_Env = Obj("Select_Character_Next_Pannel" + i);
			picker.R = Row("Outfits" + i + "_R", 0, 3);
			picker.N = Row("Outfits" + i + "_N", 0, 3, null, 1);
			picker.T = Row("Outfits" + i + "_T", 0, 3, null, 1);
			picker.C = Row("Outfits" + i + "_C", 0, 3, null, 1);
			picker.Select_C_Off.SetActive(false);
			picker.Select_C_Env.SetActive(false);
		}
		// Mechanic 1's outfits: locks and panels apart from the mechanics' own.
		PlayerPrefs_Characters1 outfits = Add<PlayerPrefs_Characters1>("Select_Character_Next0");
		outfits.Character1_OutFit2 = 50;
		outfits.Character1_OutFit3 = 100;
		outfits.P_Character_Mechanics = outfits.P_Character_MechanicsAnim = Row("P_Character_Mechanics", 0, 2, null, 0);
		outfits.Select_Characters_Lock = Row("Outfits0_Lock", 0, 2);
		outfits.Select_Characters_UnLocked = Row("Outfits0_UnLocked", 0, 2, null, 0);
	}
}
