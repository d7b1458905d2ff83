// The paint station (Car_6Tasks, task view Tasks5): the colour shop, the spray gun that a bought
// colour brings out and that is dragged over the three paint zones of the car, then the design,
// rims, stickers, glass and spoiler shops, each choice shown on the car (Paint_Shop_Car, which
// Select_Level shows with the view).
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void PaintStation()
	{
		Transform view = Obj("Tasks5").transform;

		Add<ClickSound>("Click_Sound");
		// Car_Paint_OK reports the achievement before it ends the station.
		Add<LeaderboardManager>("LeaderboardManager");
		Unlocked_Items shop = Add<Unlocked_Items>("Unlocked_Items");
		Obj("NotEnoughCredit").SetActive(false);
		Obj("SP_Anim").SetActive(false);

		// The colour shop is open when the view opens; its counts (PaintCounter) and the locks
		// that come back when a paid colour is used up.
		Under("PaintPannel", view, true);
		PaintCounter counter = Add<PaintCounter>("Tasks5");
		counter.Counter = new Text[5];
		counter.Locks = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			counter.Counter[i] = Add<Text>("Paint_Counter" + i);
			counter.Counter[i].transform.SetParent(Obj("PaintPannel").transform);
			counter.Locks[i] = Obj("Paint_Unlocked" + i);
		}

		// The gun (tag "Paint") at the spot DragTransform5 puts it back to; a bought colour shows it.
		GameObject gun = Place("PaintTransform", 7.391f, -4.30f, 1, 1, view);
		gun.tag = "Paint";
		gun.SetActive(false);
		DragTransform5 drag = Add<DragTransform5>("PaintTransform");
		drag.Object = gun.transform;
		drag.ObjectAnim = gun;

		// The three zones of the car, each with its own spray.
		Transform Zone(string name, float x)
		{
			return Place(name, x, 0, 2, 2, view).transform;
		}
		Add<Paint_TriggerEnter>("Paint_Zone1").Spray = Row("Paint_Zone1_Spray", 0, 6, Zone("Paint_Zone1", -4), 0);
		Add<Paint_TriggerEnter2>("Paint_Zone2").Spray = Row("Paint_Zone2_Spray", 0, 6, Zone("Paint_Zone2", 0), 0);
		Add<Paint_TriggerEnter3>("Paint_Zone3").Spray = Row("Paint_Zone3_Spray", 0, 6, Zone("Paint_Zone3", 4), 0);

		// The panels that open one after another: designs (after the spraying), rims, stickers,
		// glass, spoilers, then the agree panel.
		shop.Paint_Design = Under("PaintDesign_Pannel", view, false);
		foreach (string panel in new[] { "RimsPannel", "StickersPannel", "GlassPannel", "SpoilerPannel", "Agree_Pannel" })
			Under(panel, view, false);

		// The car and what it shows.
		GameObject car = Obj("Paint_Shop_Car", typeof(Paint_PlayerPrefs), typeof(Car_Paint_Design_PlayerPref), typeof(RimsPlayerPrefs), typeof(StickersPlayerPrefs), typeof(GlassPlayerprefs), typeof(SpoilersPlayerprefs));
		car.SetActive(false);
		Under("Car_Paint_DesignLayers", car.transform, false);
		foreach (string prefix in new[] { "Paint", "Paint_Design", "Rims", "Stickers", "Glass", "Spoiler" })
			Row(prefix, 0, 6, car.transform, 0);
	}
}
