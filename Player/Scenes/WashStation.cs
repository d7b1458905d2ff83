// The car wash station of the level selection: Car_4Tasks (on Car1_Tasks) and its task view Tasks4
// (Select_Level's Tasks[4]): the five tool panels with their use counters, the tools placed at their
// rest spots so that they can be dragged onto the car, the car's dryer spot and sponge spots, the
// timer of the dryer, and the wash tool shop (Unlocked_Items).
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void WashStation()
	{
		Transform view = Obj("Tasks4").transform;
		Car_4Tasks wash = Add<Car_4Tasks>("Car1_Tasks");
		// Shower_P opens the dryer panel that Dryer_Cross1 closes.
		wash.Dryer_Pannel = Obj("DryerPannel");
		Add<ClickSound>("Click_Sound");
		Add<Unlocked_Items>("Unlocked_Items");
		foreach (string off in new[] { "Menu_Pannel", "BG_Particle", "NotEnoughCredit", "SP_Anim" })
			Obj(off).SetActive(false);

		// The panels: the flush panel is open when the wash starts; the others open by their
		// buttons or by the step before. Each counter's Locks are the shop's lock overlays.
		FlushCounter flush = Add<FlushCounter>("FlushPannel");
		flush.Counter = WashCounts("Flush", 2, "FlushPannel");
		flush.Locks = Row("Flush_Unlocked", 0, 5, flush.transform);
		SpongeCounter sponge = Add<SpongeCounter>("SpongPannel");
		sponge.Counter = WashCounts("Sponge", 1, "SpongPannel");
		sponge.Locks = Row("Sponge_Unlocked", 0, 6, sponge.transform);
		SpongeBigCounter big = Add<SpongeBigCounter>("Big_SpongPannel");
		big.Counter = WashCounts("SpongeBig", 1, "Big_SpongPannel");
		big.Locks = Row("SpongeBig_Unlocked", 0, 6, big.transform);
		DryerCounter dryer = Add<DryerCounter>("DryerPannel");
		dryer.Counter = WashCounts("Dryer", 1, "DryerPannel");
		dryer.Locks = Row("Dryer_Unlocked", 0, 6, dryer.transform);
		TowelCounter towel = Add<TowelCounter>("TowelPannel");
		towel.Counter = WashCounts("Towel", 1, "TowelPannel");
		towel.Locks = Row("Towel_Unlocked", 0, 6, towel.transform);

		// The car: its dryer layer is the dryer spot; the sponge spots' colliders are on only
		// while the sponge is held.
		Place("DryerLayer", 0, 0, 8, 3, typeof(DryerEnter), typeof(Animator)).GetComponent<Animator>().enabled = false;
		for (int i = 1; i <= 3; i++)
			Place("P" + i, 3 * i - 6, 0, 2, 2).GetComponent<BoxCollider2D>().enabled = false;
		DryTimer timer = Add<DryTimer>("Dryer_Timer");
		timer.enabled = false;
		timer.Dryer_Transform = Obj("DryerTransform");
		timer.Towel_Pannel = Obj("TowelPannel");
		for (int i = 0; i < 6; i++)
			Add<OnOff_Timer>("Big_Sponge_Script" + i).enabled = false;

		// The tools at their rest spots, each showing the item picked for it.
		Place("FlushTransform", 8.16f, -4.30f, 1.5f, 1.5f, typeof(DragTransform2), typeof(Flush_PlayerPrefs));
		Add<DragTransform2>("FlushTransform").Object = Obj("FlushTransform").transform;
		Place("SpongTransform", 8.16f, -4.30f, 1.5f, 1.5f, typeof(DragTransform3), typeof(Sponge_PlayerPrefs));
		Add<DragTransform3>("SpongTransform").Object = Obj("SpongTransform").transform;
		Place("DryerTransform", 7.391f, -3.74f, 1.5f, 1.5f, typeof(DragTransform), typeof(Dryer_PlayerPrefs)).tag = "Dryer";
		Add<DragTransform>("DryerTransform").Object = Obj("DryerTransform").transform;
		Place("TowelTransform", 7.391f, -3.74f, 1.5f, 1.5f, typeof(DragTransform4), typeof(Towel_PlayerPrefs));
		Add<DragTransform4>("TowelTransform").Object = Obj("TowelTransform").transform;
		// Named apart from the denting towels (S_TowerPlayerPrefs.Towel) of the same scene.
		Towel_PlayerPrefs towels = Add<Towel_PlayerPrefs>("TowelTransform");
		towels.Towel = Row("WashTowel", 1, 6);
		Add<Sponge_Big_PlayerPrefs>("Big_Sponge");

		foreach (string off in new[] { "SpongPannel", "Big_SpongPannel", "DryerPannel", "TowelPannel", "FlushTransform", "SpongTransform", "DryerTransform", "TowelTransform", "Big_Sponge", "Big_Sponge_Hand", "Big_Sponge_Press", "CarWaterLayer", "SpongActive_Bubbles", "Big_Sponge_Sound", "Water_Shower_Pump", "Water_Shower_Press", "Water_Shower_Button", "Car_Water_Layer4", "DryerSound", "Dryer_Particle" })
			Obj(off).SetActive(false);
		foreach (string part in new[] { "FlushPannel", "SpongPannel", "Big_SpongPannel", "DryerPannel", "TowelPannel", "DryerLayer", "P1", "P2", "P3", "Dryer_Timer", "Display_Timer", "DryerSound", "Dryer_Particle", "FlushTransform", "SpongTransform", "DryerTransform", "TowelTransform", "Big_Sponge", "Big_Sponge_Hand", "Big_Sponge_Press", "Water_Shower_Button" })
			Obj(part).transform.SetParent(view);
		for (int i = 0; i < 6; i++)
			Obj("Big_Sponge_Script" + i).transform.SetParent(view);
	}

	/// <summary>The "k/n" texts of items first..6 (NAMEn_Count), on their panel.</summary>
	static Text[] WashCounts(string item, int first, string panel)
	{
		Text[] texts = new Text[7 - first];
		for (int i = 0; i < texts.Length; i++)
		{
			texts[i] = Add<Text>(item + (first + i) + "_Count");
			texts[i].transform.SetParent(Obj(panel).transform);
		}
		return texts;
	}
}
