// The car assembly: CarAssemblyTasks with its six step frames (CarFrame0..5, under
// CarAssembleProcess, which Next opens), and the tyre step on frame 3: CarFrame_TyreChange, the
// eight frame parts it locks while paused, and the four wheel slots (WheelTransform1..4, each with
// its CarFrame_WheelN and six wheels of its own).
using UnityEngine;

static partial class SceneTable
{
	static partial void CarAssembly()
	{
		CarAssemblyTasks tasks = Add<CarAssemblyTasks>("CarAssemblyTasks");
		Add<LeaderboardManager>("LeaderboardManager");
		// The task script sits in the task panels, which a restart hides before the reload.
		tasks.transform.SetParent(Obj("CarTasks_Pannels").transform);
		// Close shuts the in-app panel that InApp_Button opens.
		tasks.ClosePannel = Obj("InApp");
		Obj("ClosePannelAnim").transform.SetParent(Obj("InApp").transform);
		foreach (string panel in new[] { "InApp", "BubblePannel", "CarAssembleProcess", "Loading" })
			Obj(panel).SetActive(false);
		tasks.CarFrame = Row("CarFrame", 0, 6, Obj("CarAssembleProcess").transform, 0);

		Transform tyres = Obj("CarFrame3").transform;
		CarFrame_TyreChange tyreChange = Add<CarFrame_TyreChange>("CarFrame_TyreChange");
		tyreChange.transform.SetParent(tyres);
		Add<ClickSound>("Click_Sound");
		tyreChange.Frame_Transform = Row("Frame_Transform", 0, 8, tyres);
		foreach (GameObject part in tyreChange.Frame_Transform) part.AddComponent<DragTransform>();
		foreach (string panel in new[] { "Menu_Pannel", "BG_Particle" })
			Obj(panel).SetActive(false);
		Add<CarFrame_Wheel1>("WheelTransform1").Wheel = Row("WheelTransform1_Wheel", 0, 6);
		Add<CarFrame_Wheel2>("WheelTransform2").Wheel = Row("WheelTransform2_Wheel", 0, 6);
		Add<CarFrame_Wheel3>("WheelTransform3").Wheel = Row("WheelTransform3_Wheel", 0, 6);
		Add<CarFrame_Wheel4>("WheelTransform4").Wheel = Row("WheelTransform4_Wheel", 0, 6);
		string[] slots = { "Wheel", "Wheel2", "Wheel3", "Wheel4" };
		for (int s = 0; s < 4; s++)
		{
			GameObject slot = Obj("WheelTransform" + (s + 1));
			slot.transform.SetParent(tyres);
			for (int w = 0; w < 6; w++)
				Obj(slot.name + "_Wheel" + w).transform.SetParent(slot.transform);
			slot.SetActive(false);
			Obj(slots[s] + "PannelAnim").transform.SetParent(Obj(slots[s] + "Pannel").transform);
			Obj(slots[s] + "Pannel").SetActive(false);
		}
	}
}
