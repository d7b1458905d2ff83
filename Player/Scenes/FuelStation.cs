// The fuel station (Car7Tasks, task view Tasks6): the car as it left the paint station
// (Fuel_Shop_Car, which Select_Level shows with the view), the oil check, the bottle and filler
// shops, the fuelling meter and its end screen, and the small timers of the view.
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void FuelStation()
	{
		Transform view = Obj("Tasks6").transform;

		Add<Unlocked_Items>("Unlocked_Items");
		Obj("NotEnoughCredit").SetActive(false);
		Obj("SP_Anim").SetActive(false);

		// The car, with the rims, paint, stickers, spoiler and glass chosen at the paint station,
		// and its horn (CarHorn turns the AudioSource on).
		GameObject car = Obj("Fuel_Shop_Car");
		car.SetActive(false);
		Add<FuelRimsPlayerPrefs>("Fuel_Shop_Car").Rims = Row("Fuel_Rims", 0, 6, car.transform, 0);
		Add<Fueling_Paint_PPF>("Fuel_Shop_Car").Paint = Row("Fuel_Paint", 0, 6, car.transform, 0);
		Add<Fueling_Stickers_PPF>("Fuel_Shop_Car").Stickers = Row("Fuel_Stickers", 0, 6, car.transform, 0);
		Add<Fueling_Spoiler_PPF>("Fuel_Shop_Car").Spoiler = Row("Fuel_Spoiler", 0, 6, car.transform, 0);
		Add<Fueling_Glass_PPF>("Fuel_Shop_Car").Glass = Row("Fuel_Glass", 0, 6, car.transform, 0);
		Add<CarHorn>("Fuel_Shop_Car").Horn_Start = 1;
		Add<AudioSource>("Fuel_Shop_Car").enabled = false;

		// The oil check: a press on Press_Hold shows the checker, whose OilTimer counts down from
		// its Start, then the cap shows.
		Under("Press_Hold", view, true);
		Add<OilTimer>("PressOilChecker").transform.SetParent(view);
		Obj("PressOilChecker").SetActive(false);
		Add<Button>("Press_Hold").onClick.AddListener(() => Obj("PressOilChecker").SetActive(true));
		Under("PointCap", view, false);
		Under("CapTransform", view, false);

		// The shops' panels are open with the view; a bought bottle or filler shows its tool.
		Under("BottlePannel", view, true);
		Under("FuelFillerPannel", view, true);
		Add<Bottle_PlayerPrefs>("BottleTransform").Bottle = Row("Bottle", 0, 6, Under("BottleTransform", view, false).transform, 0);
		Add<FuelFillPlayerPrefsLibrary.FuelFillerPlayerPrefs>("FuelFillerTransform").FuelFiller = Row("FuelFiller", 0, 6, Under("FuelFillerTransform", view, false).transform, 0);

		// Fuelling: the meter runs while the filler is out, then the end screen shows.
		MeterTimer meter = Add<MeterTimer>("FuelFillerTransform");
		meter.FuelTransform = Obj("FuelFillerTransform");
		meter.Meter = Under("Fuel_Meter", view, true);
		meter.L = Under("Fuel_L", view, true);
		meter.F = Under("Fuel_F", view, false);
		meter.Stars = Under("Fuel_Stars", view, false);
		meter.Score = Under("Fuel_Score", view, true);
		meter.ShowObjects = Under("Fuel_ShowObjects", view, true);
		meter.Characters = Under("Fuel_Characters", view, false);
		meter.End_Characters = Under("Fuel_End_Characters", view, false);

		// The small timers: OnOff_Timer swaps T1 for T2 after 0.2 s, Walk the walking customer for
		// the standing one after 4 s.
		OnOff_Timer light = Add<OnOff_Timer>("Fuel_OnOff");
		light.transform.SetParent(view);
		light.T1 = Under("Fuel_OnOff_T1", view, false);
		light.T2 = Under("Fuel_OnOff_T2", view, false);
		Walk walk = Add<Walk>("Fuel_Customer");
		walk.transform.SetParent(view);
		walk.walk = Under("Fuel_Customer_Walk", view, true);
		walk.P2 = Under("Fuel_Customer_Stand", view, false);
	}
}
