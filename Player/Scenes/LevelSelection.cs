// The level selection: Select_Level, the seven task components on Car1_Tasks, the station intros
// (Tasks_Clip0..6) and the task views (Tasks0..6) that the stations' own files fill; RestartCode,
// which reopens the station of the saved C_L key, and LevelSelectionRandomly.
using System.Linq;
using UnityEngine;

static partial class SceneTable
{
	static partial void LevelSelection()
	{
		Select_Level select = Add<Select_Level>("Select_Level");
		select.Level2 = 100;
		select.Level3 = 150;
		select.Level4 = 200;
		select.Level5 = 250;
		select.Level6 = 300;
		select.Level7 = 350;
		Add<LeaderboardManager>("LeaderboardManager");
		Add<Sound3>("Level_Selection");
		GameObject tasks = Obj("Car1_Tasks", typeof(Car1_Task), typeof(Car2_Task), typeof(Car_3Tasks), typeof(Car_4Tasks), typeof(Car_5Tasks), typeof(Car_6Tasks), typeof(Car7Tasks));
		foreach (Component c in Host.ComponentsOf(tasks))
			if (c is Behaviour b) b.enabled = false;
		System.Type[] intros = { typeof(TyreShopClip1_Script), typeof(ElectricianAnimClip), typeof(ChassisRepairAnimClip), typeof(CarWashClipAnim), typeof(DentingClip_Script), typeof(CarPaintClip_Script), typeof(CarFuelClip8) };
		for (int i = 0; i < intros.Length; i++)
		{
			Obj("Tasks_Clip" + i, intros[i]).SetActive(false);
			Obj("Tasks" + i).SetActive(false);
		}
		// What a pick, an intro's end, an unlock popup or a glow branch switches on starts off.
		foreach (string slot in new[] { "GameMusic", "Stars", "CarAnim", "Glow", "GlowDirect", "BlackPannel_Show", "BlackPannel_Show2" })
			for (int i = 0; i < 7; i++) Obj(slot + i).SetActive(false);
		string[] cars = { "Tyre_Shop_Car", "Electrician_Shop_Car", "Chassis_Shop_Car", "Denting_Shop_Car", "Wash_Shop_Car", "Paint_Shop_Car", "Fuel_Shop_Car" };
		foreach (string name in cars.Concat(new[] { "Glow2Anim0", "Arrow0", "BlackPannel", "Loading", "BW", "CarAssemble_Pannel", "NotEnoughCredit" }))
			Obj(name).SetActive(false);
		foreach (string shop in new[] { "Electrician", "Chassis", "CarWash", "DentingShop", "PaintShop", "FuelShop" })
		{
			Obj(shop + "_Pannel").SetActive(false);
			Obj("C_" + shop + "_Pannel").SetActive(false);
		}

		// RestartCode sits with the task components it switches (Code_Pannels), outside the panels
		// it hides; Pannels and E_Pannels are the task views and station cars in Tasks order
		// (3 = denting, 4 = wash), and the listener is the Canvas one that a task's pause turns off.
		RestartCode restart = Add<RestartCode>("Car1_Tasks");
		restart.Code_Pannels = Enumerable.Repeat(tasks, 7).ToArray();
		restart.Pannels = Row("Tasks", 0, 7);
		restart.E_Pannels = cars.Select(name => Obj(name)).ToArray();
		restart.Canvas_AudioListener = Obj("Canvas", typeof(AudioListener));

		LevelSelectionRandomly random = Add<LevelSelectionRandomly>("LevelSelectionRandomly");
		random.Levels = Row("Levels", 0, 9, null, 0);
	}
}
