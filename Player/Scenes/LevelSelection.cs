// The level selection: Select_Level, the seven task components on Car1_Tasks, the station intros
// (Tasks_Clip0..6) and the task views (Tasks0..6) that the stations' own files fill.
using UnityEngine;

static partial class SceneTable
{
	static partial void LevelSelection()
	{
		Add<Select_Level>("Select_Level");
		GameObject tasks = Obj("Car1_Tasks", typeof(Car1_Task), typeof(Car2_Task), typeof(Car_3Tasks), typeof(Car_4Tasks), typeof(Car_5Tasks), typeof(Car_6Tasks), typeof(Car7Tasks));
		foreach (Component c in Host.ComponentsOf(tasks))
			if (c is Behaviour b) b.enabled = false;
		System.Type[] intros = { typeof(TyreShopClip1_Script), typeof(ElectricianAnimClip), typeof(ChassisRepairAnimClip), typeof(CarWashClipAnim), typeof(DentingClip_Script), typeof(CarPaintClip_Script), typeof(CarFuelClip8) };
		for (int i = 0; i < intros.Length; i++)
		{
			Obj("Tasks_Clip" + i, intros[i]).SetActive(false);
			Obj("Tasks" + i).SetActive(false);
		}
	}
}
